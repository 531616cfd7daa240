/*
 * Reads TCFE001 through one fixed cursor keyed by company, type, series and a number range, and
 * turns every row into an SdtSDT_CFE_CFE. The procedure class stores the five inputs and creates
 * the result collection. Through initialize it also creates the row buffers and a
 * DataStoreProvider over the helper class declared after it. ExecutePrivate runs the cursor,
 * copies each row into a new item and then calls cleanup. The helper holds the SQL text and
 * parameter list in a static definition built once, and its getResults fills the buffers that the
 * procedure reads.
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
   /// Lists every stored document of one company with a given type and series whose number lies in an
   /// inclusive range, whatever its status, in ascending number order, one SdtSDT_CFE_CFE per row (the
   /// ordered form of dp_busca_faixa_cfe, which pcfe036 needs to fill the gaps of a range).
   /// </summary>
   public class dp_busca_faixa_cfe_ordenado : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates and loads its own context, and IsMain true makes cleanup
      /// close the connections it opens.
      /// </summary>
      public dp_busca_faixa_cfe_ordenado( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context, so cleanup leaves that context's connections open.
      /// </summary>
      public dp_busca_faixa_cfe_ordenado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The range is inclusive on both ends. For example, 100..102 returns whichever of 100, 101
      /// and 102 are stored. When aP3 is greater than aP4, no number matches and the collection
      /// stays empty, as it also does for a type or series with no rows.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_CFESerie ,
                           short aP2_CFETipo ,
                           long aP3_CFENumeroInicial ,
                           long aP4_CFENumeroFinal ,
                           out GXBaseCollection<SdtSDT_CFE_CFE> aP5_Gxm2rootcol )
      {
         this.AV5EmpCodigo = aP0_EmpCodigo;
         this.AV7CFESerie = aP1_CFESerie;
         this.AV6CFETipo = aP2_CFETipo;
         this.AV8CFENumeroInicial = aP3_CFENumeroInicial;
         this.AV9CFENumeroFinal = aP4_CFENumeroFinal;
         // A new collection is made on each call, so items from an earlier call on this instance
         // are not carried over; initialize must come before ExecutePrivate because it creates
         // pr_default.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_CFE_CFE>( context, "CFE", "") ;
         initialize();
         ExecutePrivate();
         aP5_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Returns the same collection that execute writes to aP5_Gxm2rootcol.
      /// </summary>
      public GXBaseCollection<SdtSDT_CFE_CFE> executeUdp( long aP0_EmpCodigo ,
                                                          string aP1_CFESerie ,
                                                          short aP2_CFETipo ,
                                                          long aP3_CFENumeroInicial ,
                                                          long aP4_CFENumeroFinal )
      {
         execute(aP0_EmpCodigo, aP1_CFESerie, aP2_CFETipo, aP3_CFENumeroInicial, aP4_CFENumeroFinal, out aP5_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Stores the inputs as execute does but passes the work to SubmitImpl; the out value is
      /// Gxm2rootcol as it stands when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_CFESerie ,
                                 short aP2_CFETipo ,
                                 long aP3_CFENumeroInicial ,
                                 long aP4_CFENumeroFinal ,
                                 out GXBaseCollection<SdtSDT_CFE_CFE> aP5_Gxm2rootcol )
      {
         this.AV5EmpCodigo = aP0_EmpCodigo;
         this.AV7CFESerie = aP1_CFESerie;
         this.AV6CFETipo = aP2_CFETipo;
         this.AV8CFENumeroInicial = aP3_CFENumeroInicial;
         this.AV9CFENumeroFinal = aP4_CFENumeroFinal;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_CFE_CFE>( context, "CFE", "") ;
         SubmitImpl();
         aP5_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// The values are bound in the cursor's placeholder order, with type before series, which
      /// differs from execute's series-before-type parameters; this array must stay aligned with
      /// the helper's ParDef list.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P000Y2 */
         pr_default.execute(0, new Object[] {AV5EmpCodigo, AV6CFETipo, AV7CFESerie, AV8CFENumeroInicial, AV9CFENumeroFinal});
         // Each pass copies the current row into a new item and then advances with readNext until
         // the provider signals the end of cursor 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // A new item is created per row and added before its fields are set. All eighteen
            // columns are copied, status and acknowledgement included, so documents of any status
            // appear.
            Gxm1sdt_cfe = new SdtSDT_CFE_CFE(context);
            Gxm2rootcol.Add(Gxm1sdt_cfe, 0);
            Gxm1sdt_cfe.gxTpr_Empcodigo = P000Y2_A1EmpCodigo[0];
            Gxm1sdt_cfe.gxTpr_Cfeserie = P000Y2_A27CFESerie[0];
            Gxm1sdt_cfe.gxTpr_Cfetipo = P000Y2_A26CFEtipo[0];
            Gxm1sdt_cfe.gxTpr_Cfenumero = P000Y2_A28CFENumero[0];
            Gxm1sdt_cfe.gxTpr_Cfestatus = P000Y2_A29CFEStatus[0];
            Gxm1sdt_cfe.gxTpr_Cfedatemiss = P000Y2_A32CFEDatEmiss[0];
            Gxm1sdt_cfe.gxTpr_Cfercprazsocial = P000Y2_A51CFERcpRazSocial[0];
            Gxm1sdt_cfe.gxTpr_Cfetottipmoeda = P000Y2_A57CFETotTipMoeda[0];
            Gxm1sdt_cfe.gxTpr_Cfetotmntgrid = P000Y2_A1627CFETotMntGrid[0];
            Gxm1sdt_cfe.gxTpr_Cfeenvintentos = P000Y2_A1327CFEEnvIntentos[0];
            Gxm1sdt_cfe.gxTpr_Cfetpoanulacao = P000Y2_A1443CFETpoAnulacao[0];
            Gxm1sdt_cfe.gxTpr_Cfeprocessamento = P000Y2_A480CFEProcessamento[0];
            Gxm1sdt_cfe.gxTpr_Cfensu = P000Y2_A986CFENSU[0];
            Gxm1sdt_cfe.gxTpr_Cfedathorassinatura = P000Y2_A31CFEDatHorAssinatura[0];
            Gxm1sdt_cfe.gxTpr_Cfeempruc = P000Y2_A446CFEEmpRuc[0];
            Gxm1sdt_cfe.gxTpr_Cfeempcoddgisucursal = P000Y2_A447CFEEmpCodDGISucursal[0];
            Gxm1sdt_cfe.gxTpr_Cfestatusacuse = P000Y2_A453CFEStatusAcuse[0];
            Gxm1sdt_cfe.gxTpr_Cfeorigem = P000Y2_A812CFEOrigem[0];
            pr_default.readNext(0);
         }
         // The cursor is closed first; cleanup then closes the remaining cursors and, for a
         // standalone run, the connections.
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
         // One-element buffers that every fetch overwrites; dates start at DateTime.MinValue and
         // strings empty, so no field is null before the first row.
         P000Y2_A1EmpCodigo = new long[1] ;
         P000Y2_A27CFESerie = new string[] {""} ;
         P000Y2_A26CFEtipo = new short[1] ;
         P000Y2_A28CFENumero = new int[1] ;
         P000Y2_A29CFEStatus = new short[1] ;
         P000Y2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         P000Y2_A51CFERcpRazSocial = new string[] {""} ;
         P000Y2_A57CFETotTipMoeda = new string[] {""} ;
         P000Y2_A1627CFETotMntGrid = new decimal[1] ;
         P000Y2_A1327CFEEnvIntentos = new long[1] ;
         P000Y2_A1443CFETpoAnulacao = new string[] {""} ;
         P000Y2_A480CFEProcessamento = new short[1] ;
         P000Y2_A986CFENSU = new long[1] ;
         P000Y2_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
         P000Y2_A446CFEEmpRuc = new string[] {""} ;
         P000Y2_A447CFEEmpCodDGISucursal = new short[1] ;
         P000Y2_A453CFEStatusAcuse = new short[1] ;
         P000Y2_A812CFEOrigem = new short[1] ;
         Gxm1sdt_cfe = new SdtSDT_CFE_CFE(context);
         // The buffer order passed here is the slot order that the helper's getResults writes
         // into, from EmpCodigo first to CFEOrigem last; adding a column means changing this list,
         // getResults and the SELECT together.
         pr_default = new DataStoreProvider(context, new dp_busca_faixa_cfe_ordenado__default(),
            new Object[][] {
                new Object[] {
               P000Y2_A1EmpCodigo, P000Y2_A27CFESerie, P000Y2_A26CFEtipo, P000Y2_A28CFENumero, P000Y2_A29CFEStatus, P000Y2_A32CFEDatEmiss, P000Y2_A51CFERcpRazSocial, P000Y2_A57CFETotTipMoeda, P000Y2_A1627CFETotMntGrid, P000Y2_A1327CFEEnvIntentos,
               P000Y2_A1443CFETpoAnulacao, P000Y2_A480CFEProcessamento, P000Y2_A986CFENSU, P000Y2_A31CFEDatHorAssinatura, P000Y2_A446CFEEmpRuc, P000Y2_A447CFEEmpCodDGISucursal, P000Y2_A453CFEStatusAcuse, P000Y2_A812CFEOrigem
               }
            }
         );
      }

      /// <summary>
      /// Inputs copied by execute or executeSubmit and bound to the cursor's five parameters.
      /// </summary>
      private short AV6CFETipo ;
      private long AV5EmpCodigo ;
      private long AV8CFENumeroInicial ;
      private long AV9CFENumeroFinal ;
      private string AV7CFESerie ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers shared with the provider; each holds only the row fetched last.
      /// </summary>
      private long[] P000Y2_A1EmpCodigo ;
      private string[] P000Y2_A27CFESerie ;
      private short[] P000Y2_A26CFEtipo ;
      private int[] P000Y2_A28CFENumero ;
      private short[] P000Y2_A29CFEStatus ;
      private DateTime[] P000Y2_A32CFEDatEmiss ;
      private string[] P000Y2_A51CFERcpRazSocial ;
      private string[] P000Y2_A57CFETotTipMoeda ;
      private decimal[] P000Y2_A1627CFETotMntGrid ;
      private long[] P000Y2_A1327CFEEnvIntentos ;
      private string[] P000Y2_A1443CFETpoAnulacao ;
      private short[] P000Y2_A480CFEProcessamento ;
      private long[] P000Y2_A986CFENSU ;
      private DateTime[] P000Y2_A31CFEDatHorAssinatura ;
      private string[] P000Y2_A446CFEEmpRuc ;
      private short[] P000Y2_A447CFEEmpCodDGISucursal ;
      private short[] P000Y2_A453CFEStatusAcuse ;
      private short[] P000Y2_A812CFEOrigem ;
      private GXBaseCollection<SdtSDT_CFE_CFE> Gxm2rootcol ;
      private SdtSDT_CFE_CFE Gxm1sdt_cfe ;
      private GXBaseCollection<SdtSDT_CFE_CFE> aP5_Gxm2rootcol ;
   }

   /// <summary>
   /// Supplies the fixed query for the procedure above: a single cursor with five parameters and no
   /// dynamic text.
   /// </summary>
   public class dp_busca_faixa_cfe_ordenado__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// def is static and created on the first call, so all instances share one definition.
      /// </summary>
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
            Object[] prmP000Y2;
            // Declared in placeholder order. The series is an NVarChar parameter of length 2, the
            // type is Int16 to match the short input, and the company and both range bounds are
            // decimals.
            prmP000Y2 = new Object[] {
            new ParDef("@AV5EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV6CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV7CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV8CFENumeroInicial",GXType.Decimal,10,0) ,
            new ParDef("@AV9CFENumeroFinal",GXType.Decimal,10,0)
            };
            // Equality on EmpCodigo, CFEtipo and CFESerie plus an inclusive range on CFENumero.
            // Because the WHERE clause fixes the first three ORDER BY columns, rows come out
            // ordered by CFENumero alone. WITH (NOLOCK) means rows that other transactions have
            // not committed may be returned.
            def= new CursorDef[] {
                new CursorDef("P000Y2", "SELECT [EmpCodigo], [CFESerie], [CFEtipo], [CFENumero], [CFEStatus], [CFEDatEmiss], [CFERcpRazSocial], [CFETotTipMoeda], [CFETotMntGrid], [CFEEnvIntentos], [CFETpoAnulacao], [CFEProcessamento], [CFENSU], [CFEDatHorAssinatura], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFEStatusAcuse], [CFEOrigem] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV5EmpCodigo and [CFEtipo] = @AV6CFETipo and [CFESerie] = @AV7CFESerie and [CFENumero] >= @AV8CFENumeroInicial and [CFENumero] <= @AV9CFENumeroFinal ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Y2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns go into the buffers in SELECT order. CFEDatEmiss is read as a date and
               // CFEDatHorAssinatura as a date-time, CFEEmpRuc as a 12-character fixed string, and
               // CFENumero as an int.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((long[]) buf[9])[0] = rslt.getLong(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((long[]) buf[12])[0] = rslt.getLong(13);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(14);
                  ((string[]) buf[14])[0] = rslt.getString(15, 12);
                  ((short[]) buf[15])[0] = rslt.getShort(16);
                  ((short[]) buf[16])[0] = rslt.getShort(17);
                  ((short[]) buf[17])[0] = rslt.getShort(18);
                  return;
         }
      }

   }

}
