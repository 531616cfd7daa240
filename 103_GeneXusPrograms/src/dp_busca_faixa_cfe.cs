/*
 * Reads the TCFE001 rows that belong to one company code, type and series, whose number lies in an
 * inclusive range and whose status is in a given list, and returns each row as a new
 * SdtSDT_CFE_CFE item in a collection. The procedure keeps the arguments in fields. initialize
 * creates one-slot buffers and a DataStoreProvider bound to the helper class. ExecutePrivate
 * passes the filter values to the helper, which builds the SQL text at run time, then copies each
 * fetched row from the buffers into the result. Three orders must stay aligned: the SELECT column
 * list, the buffer list in initialize and the indexes in getResults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class dp_busca_faixa_cfe : GXProcedure
   {
      public dp_busca_faixa_cfe( )
      {
         // Standalone use creates its own context, loads the configured data stores and sets
         // IsMain, so cleanup also closes the connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public dp_busca_faixa_cfe( IGxContext context )
      {
         // Nested use shares the caller's context, and IsMain false leaves its connections open
         // for the caller after cleanup.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           string aP1_CFESerie ,
                           short aP2_CFETipo ,
                           long aP3_CFENumeroInicial ,
                           long aP4_CFENumeroFinal ,
                           GxSimpleCollection<short> aP5_CFEStatusLista ,
                           out GXBaseCollection<SdtSDT_CFE_CFE> aP6_Gxm2rootcol )
      {
         // Arguments are kept in fields because ExecutePrivate and the dynamic query builder read
         // them from there. The result collection is created before the query, so a search with no
         // matches returns an empty collection.
         this.AV5EmpCodigo = aP0_EmpCodigo;
         this.AV7CFESerie = aP1_CFESerie;
         this.AV6CFETipo = aP2_CFETipo;
         this.AV8CFENumeroInicial = aP3_CFENumeroInicial;
         this.AV9CFENumeroFinal = aP4_CFENumeroFinal;
         this.AV11CFEStatusLista = aP5_CFEStatusLista;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_CFE_CFE>( context, "CFE", "") ;
         // initialize must run before ExecutePrivate, because it creates pr_default and the
         // buffers that the cursor writes into.
         initialize();
         ExecutePrivate();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      public GXBaseCollection<SdtSDT_CFE_CFE> executeUdp( long aP0_EmpCodigo ,
                                                          string aP1_CFESerie ,
                                                          short aP2_CFETipo ,
                                                          long aP3_CFENumeroInicial ,
                                                          long aP4_CFENumeroFinal ,
                                                          GxSimpleCollection<short> aP5_CFEStatusLista )
      {
         // The out value goes to the aP6_Gxm2rootcol field, and the same collection is returned
         // from Gxm2rootcol.
         execute(aP0_EmpCodigo, aP1_CFESerie, aP2_CFETipo, aP3_CFENumeroInicial, aP4_CFENumeroFinal, aP5_CFEStatusLista, out aP6_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_CFESerie ,
                                 short aP2_CFETipo ,
                                 long aP3_CFENumeroInicial ,
                                 long aP4_CFENumeroFinal ,
                                 GxSimpleCollection<short> aP5_CFEStatusLista ,
                                 out GXBaseCollection<SdtSDT_CFE_CFE> aP6_Gxm2rootcol )
      {
         this.AV5EmpCodigo = aP0_EmpCodigo;
         this.AV7CFESerie = aP1_CFESerie;
         this.AV6CFETipo = aP2_CFETipo;
         this.AV8CFENumeroInicial = aP3_CFENumeroInicial;
         this.AV9CFENumeroFinal = aP4_CFENumeroFinal;
         this.AV11CFEStatusLista = aP5_CFEStatusLista;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_CFE_CFE>( context, "CFE", "") ;
         // Execution is handed to SubmitImpl from the base class. The out value is the collection
         // object created just above.
         SubmitImpl();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // The first array reaches the helper as dynConstraints, and getDynamicStatement unboxes
         // it by position. Its order and element types must therefore match conditional_P000X2's
         // parameters exactly. For example, A28CFENumero is an int at index 9 and is unboxed as
         // int, so a boxed long there would throw InvalidCastException.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV11CFEStatusLista ,
                                              AV5EmpCodigo ,
                                              AV6CFETipo ,
                                              AV7CFESerie ,
                                              AV8CFENumeroInicial ,
                                              A1EmpCodigo ,
                                              A26CFEtipo ,
                                              A27CFESerie ,
                                              A28CFENumero ,
                                              AV9CFENumeroFinal } ,
                                              new int[]{
                                              2, 4, 2, 4, 4, 2, 3, 4
                                              }
         });
         /* Using cursor P000X2 */
         pr_default.execute(0, new Object[] {AV5EmpCodigo, AV6CFETipo, AV7CFESerie, AV8CFENumeroInicial, AV9CFENumeroFinal});
         // The five bound values follow the ParDef order in the helper: company, type, series,
         // first number, last number. Rows are read until getStatus reports 101, and each readNext
         // refills the one-slot P000X2 buffers with the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The current row is copied out of slot 0 before readNext overwrites it. The n fields
            // take the wasNull flags of the nullable columns.
            A1EmpCodigo = P000X2_A1EmpCodigo[0];
            A27CFESerie = P000X2_A27CFESerie[0];
            A26CFEtipo = P000X2_A26CFEtipo[0];
            A28CFENumero = P000X2_A28CFENumero[0];
            A29CFEStatus = P000X2_A29CFEStatus[0];
            A32CFEDatEmiss = P000X2_A32CFEDatEmiss[0];
            A51CFERcpRazSocial = P000X2_A51CFERcpRazSocial[0];
            A57CFETotTipMoeda = P000X2_A57CFETotTipMoeda[0];
            A1627CFETotMntGrid = P000X2_A1627CFETotMntGrid[0];
            n1627CFETotMntGrid = P000X2_n1627CFETotMntGrid[0];
            A1327CFEEnvIntentos = P000X2_A1327CFEEnvIntentos[0];
            n1327CFEEnvIntentos = P000X2_n1327CFEEnvIntentos[0];
            A1443CFETpoAnulacao = P000X2_A1443CFETpoAnulacao[0];
            n1443CFETpoAnulacao = P000X2_n1443CFETpoAnulacao[0];
            A480CFEProcessamento = P000X2_A480CFEProcessamento[0];
            A986CFENSU = P000X2_A986CFENSU[0];
            n986CFENSU = P000X2_n986CFENSU[0];
            A31CFEDatHorAssinatura = P000X2_A31CFEDatHorAssinatura[0];
            n31CFEDatHorAssinatura = P000X2_n31CFEDatHorAssinatura[0];
            A446CFEEmpRuc = P000X2_A446CFEEmpRuc[0];
            A447CFEEmpCodDGISucursal = P000X2_A447CFEEmpCodDGISucursal[0];
            A453CFEStatusAcuse = P000X2_A453CFEStatusAcuse[0];
            A812CFEOrigem = P000X2_A812CFEOrigem[0];
            // Each row gets its own new item, which is added to the collection first and then
            // filled from the copied column values.
            Gxm1sdt_cfe = new SdtSDT_CFE_CFE(context);
            Gxm2rootcol.Add(Gxm1sdt_cfe, 0);
            Gxm1sdt_cfe.gxTpr_Empcodigo = A1EmpCodigo;
            Gxm1sdt_cfe.gxTpr_Cfetipo = A26CFEtipo;
            Gxm1sdt_cfe.gxTpr_Cfeserie = A27CFESerie;
            Gxm1sdt_cfe.gxTpr_Cfenumero = A28CFENumero;
            Gxm1sdt_cfe.gxTpr_Cfestatus = A29CFEStatus;
            Gxm1sdt_cfe.gxTpr_Cfedatemiss = A32CFEDatEmiss;
            Gxm1sdt_cfe.gxTpr_Cfercprazsocial = A51CFERcpRazSocial;
            Gxm1sdt_cfe.gxTpr_Cfetottipmoeda = A57CFETotTipMoeda;
            Gxm1sdt_cfe.gxTpr_Cfetotmntgrid = A1627CFETotMntGrid;
            Gxm1sdt_cfe.gxTpr_Cfeenvintentos = A1327CFEEnvIntentos;
            Gxm1sdt_cfe.gxTpr_Cfetpoanulacao = A1443CFETpoAnulacao;
            Gxm1sdt_cfe.gxTpr_Cfeprocessamento = A480CFEProcessamento;
            Gxm1sdt_cfe.gxTpr_Cfensu = A986CFENSU;
            Gxm1sdt_cfe.gxTpr_Cfedathorassinatura = A31CFEDatHorAssinatura;
            Gxm1sdt_cfe.gxTpr_Cfeempruc = A446CFEEmpRuc;
            Gxm1sdt_cfe.gxTpr_Cfeempcoddgisucursal = A447CFEEmpCodDGISucursal;
            Gxm1sdt_cfe.gxTpr_Cfestatusacuse = A453CFEStatusAcuse;
            Gxm1sdt_cfe.gxTpr_Cfeorigem = A812CFEOrigem;
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, which closes the remaining cursors and, for a
         // standalone run, the connections.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when the context came from the parameterless constructor.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Strings start empty and dates start at DateTime.MinValue, so the fields hold defined
         // values before any row is read.
         A27CFESerie = "";
         // Each P000X2 array has exactly one slot. The cursor writes the current row into index 0,
         // and the loop reads it from there.
         P000X2_A1EmpCodigo = new long[1] ;
         P000X2_A27CFESerie = new string[] {""} ;
         P000X2_A26CFEtipo = new short[1] ;
         P000X2_A28CFENumero = new int[1] ;
         P000X2_A29CFEStatus = new short[1] ;
         P000X2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         P000X2_A51CFERcpRazSocial = new string[] {""} ;
         P000X2_A57CFETotTipMoeda = new string[] {""} ;
         P000X2_A1627CFETotMntGrid = new decimal[1] ;
         P000X2_n1627CFETotMntGrid = new bool[] {false} ;
         P000X2_A1327CFEEnvIntentos = new long[1] ;
         P000X2_n1327CFEEnvIntentos = new bool[] {false} ;
         P000X2_A1443CFETpoAnulacao = new string[] {""} ;
         P000X2_n1443CFETpoAnulacao = new bool[] {false} ;
         P000X2_A480CFEProcessamento = new short[1] ;
         P000X2_A986CFENSU = new long[1] ;
         P000X2_n986CFENSU = new bool[] {false} ;
         P000X2_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
         P000X2_n31CFEDatHorAssinatura = new bool[] {false} ;
         P000X2_A446CFEEmpRuc = new string[] {""} ;
         P000X2_A447CFEEmpCodDGISucursal = new short[1] ;
         P000X2_A453CFEStatusAcuse = new short[1] ;
         P000X2_A812CFEOrigem = new short[1] ;
         A32CFEDatEmiss = DateTime.MinValue;
         A51CFERcpRazSocial = "";
         A57CFETotTipMoeda = "";
         A1443CFETpoAnulacao = "";
         A31CFEDatHorAssinatura = DateTime.MinValue;
         A446CFEEmpRuc = "";
         Gxm1sdt_cfe = new SdtSDT_CFE_CFE(context);
         // The order of this buffer list defines the buf indexes used in getResults. buf[0] is
         // P000X2_A1EmpCodigo, buf[9] is the null flag of CFETotMntGrid, and buf[22] is CFEOrigem.
         pr_default = new DataStoreProvider(context, new dp_busca_faixa_cfe__default(),
            new Object[][] {
                new Object[] {
               P000X2_A1EmpCodigo, P000X2_A27CFESerie, P000X2_A26CFEtipo, P000X2_A28CFENumero, P000X2_A29CFEStatus, P000X2_A32CFEDatEmiss, P000X2_A51CFERcpRazSocial, P000X2_A57CFETotTipMoeda, P000X2_A1627CFETotMntGrid, P000X2_n1627CFETotMntGrid,
               P000X2_A1327CFEEnvIntentos, P000X2_n1327CFEEnvIntentos, P000X2_A1443CFETpoAnulacao, P000X2_n1443CFETpoAnulacao, P000X2_A480CFEProcessamento, P000X2_A986CFENSU, P000X2_n986CFENSU, P000X2_A31CFEDatHorAssinatura, P000X2_n31CFEDatHorAssinatura, P000X2_A446CFEEmpRuc,
               P000X2_A447CFEEmpCodDGISucursal, P000X2_A453CFEStatusAcuse, P000X2_A812CFEOrigem
               }
            }
         );
      }

      /// <summary>
      /// AV fields hold the call arguments, and A fields hold the columns of the row currently
      /// being copied.
      /// </summary>
      private short AV6CFETipo ;
      private short A29CFEStatus ;
      private short A26CFEtipo ;
      private short A480CFEProcessamento ;
      private short A447CFEEmpCodDGISucursal ;
      private short A453CFEStatusAcuse ;
      private short A812CFEOrigem ;
      private int A28CFENumero ;
      private long AV5EmpCodigo ;
      private long AV8CFENumeroInicial ;
      private long AV9CFENumeroFinal ;
      private long A1EmpCodigo ;
      private long A1327CFEEnvIntentos ;
      private long A986CFENSU ;
      private decimal A1627CFETotMntGrid ;
      private string A446CFEEmpRuc ;
      private DateTime A31CFEDatHorAssinatura ;
      private DateTime A32CFEDatEmiss ;
      private bool n1627CFETotMntGrid ;
      private bool n1327CFEEnvIntentos ;
      private bool n1443CFETpoAnulacao ;
      private bool n986CFENSU ;
      private bool n31CFEDatHorAssinatura ;
      private string AV7CFESerie ;
      private string A27CFESerie ;
      private string A51CFERcpRazSocial ;
      private string A57CFETotTipMoeda ;
      private string A1443CFETpoAnulacao ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot buffers shared with the DataStoreProvider, which getResults fills by position for
      /// each row read.
      /// </summary>
      private long[] P000X2_A1EmpCodigo ;
      private string[] P000X2_A27CFESerie ;
      private short[] P000X2_A26CFEtipo ;
      private int[] P000X2_A28CFENumero ;
      private short[] P000X2_A29CFEStatus ;
      private DateTime[] P000X2_A32CFEDatEmiss ;
      private string[] P000X2_A51CFERcpRazSocial ;
      private string[] P000X2_A57CFETotTipMoeda ;
      private decimal[] P000X2_A1627CFETotMntGrid ;
      private bool[] P000X2_n1627CFETotMntGrid ;
      private long[] P000X2_A1327CFEEnvIntentos ;
      private bool[] P000X2_n1327CFEEnvIntentos ;
      private string[] P000X2_A1443CFETpoAnulacao ;
      private bool[] P000X2_n1443CFETpoAnulacao ;
      private short[] P000X2_A480CFEProcessamento ;
      private long[] P000X2_A986CFENSU ;
      private bool[] P000X2_n986CFENSU ;
      private DateTime[] P000X2_A31CFEDatHorAssinatura ;
      private bool[] P000X2_n31CFEDatHorAssinatura ;
      private string[] P000X2_A446CFEEmpRuc ;
      private short[] P000X2_A447CFEEmpCodDGISucursal ;
      private short[] P000X2_A453CFEStatusAcuse ;
      private short[] P000X2_A812CFEOrigem ;
      private GxSimpleCollection<short> AV11CFEStatusLista ;
      private GXBaseCollection<SdtSDT_CFE_CFE> Gxm2rootcol ;
      private SdtSDT_CFE_CFE Gxm1sdt_cfe ;
      /// <summary>
      /// Receives only the out argument of the call made inside executeUdp.
      /// </summary>
      private GXBaseCollection<SdtSDT_CFE_CFE> aP6_Gxm2rootcol ;
   }

   /// <summary>
   /// Describes the single cursor used by dp_busca_faixa_cfe: its parameter definitions, the SQL
   /// text built at run time and how each result row is unpacked into the buffers.
   /// </summary>
   public class dp_busca_faixa_cfe__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built on first use. The single ForEachCursor at index 0 is the
         // cursor the procedure opens as cursor 0.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are created once and then shared by every instance.
         if ( def == null )
         {
            Object[] prmP000X2;
            // The names match the @ placeholders in the WHERE text, and the order matches the
            // values given to pr_default.execute. The company code and both range bounds are bound
            // as 10-digit decimals with no fraction digits, and the series as a 2-character fixed
            // string.
            prmP000X2 = new Object[] {
            new ParDef("@AV5EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV6CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV7CFESerie",GXType.NChar,2,0) ,
            new ParDef("@AV8CFENumeroInicial",GXType.Decimal,10,0) ,
            new ParDef("@AV9CFENumeroFinal",GXType.Decimal,10,0)
            };
            // The statement text given here is the name scmdbuf. The SQL that runs for this cursor
            // is the text built by conditional_P000X2.
            def = new CursorDef[] {
                new CursorDef("P000X2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000X2, 100,GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reader columns are 1-based and follow the SELECT list, while buf indexes follow
               // the buffer list and gain a slot for each null flag. For example, column 9 goes to
               // buf[8] with its flag in buf[9], so column 10 lands in buf[10] and column 15
               // (CFEEmpRuc, read as 12 characters) lands in buf[19].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7) ;
                  ((string[]) buf[7])[0] = rslt.getVarchar(8) ;
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((long[]) buf[10])[0] = rslt.getLong(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((string[]) buf[12])[0] = rslt.getVarchar(11) ;
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  ((short[]) buf[14])[0] = rslt.getShort(12);
                  ((long[]) buf[15])[0] = rslt.getLong(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  ((string[]) buf[19])[0] = rslt.getString(15, 12);
                  ((short[]) buf[20])[0] = rslt.getShort(16);
                  ((short[]) buf[21])[0] = rslt.getShort(17);
                  ((short[]) buf[22])[0] = rslt.getShort(18);
                  return;
         }
      }

      /// <summary>
      /// Builds the SQL text for the cursor at run time. The status list is written into the text
      /// as values, and the company, type, series and range bounds stay as @ parameters bound at
      /// execute.
      /// </summary>
      protected Object[] conditional_P000X2( IGxContext context ,
                                             short A29CFEStatus ,
                                             GxSimpleCollection<short> AV11CFEStatusLista ,
                                             long AV5EmpCodigo ,
                                             short AV6CFETipo ,
                                             string AV7CFESerie ,
                                             long AV8CFENumeroInicial ,
                                             long A1EmpCodigo ,
                                             short A26CFEtipo ,
                                             string A27CFESerie ,
                                             int A28CFENumero ,
                                             long AV9CFENumeroFinal )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[5] ;
         Object[] GXv_Object2 = new Object[2] ;
         // NOLOCK reads without taking shared locks, so rows that other transactions have not yet
         // committed can appear in the result.
         scmdbuf = "SELECT [EmpCodigo], [CFESerie], [CFEtipo], [CFENumero], [CFEStatus], [CFEDatEmiss], [CFERcpRazSocial], [CFETotTipMoeda], [CFETotMntGrid], [CFEEnvIntentos], [CFETpoAnulacao], [CFEProcessamento], [CFENSU], [CFEDatHorAssinatura], [CFEEmpRuc], [CFEEmpCodDGISucursal], [CFEStatusAcuse], [CFEOrigem] FROM [TCFE001] WITH (NOLOCK)";
         // Together with the later upper-bound condition this gives an inclusive range: with a
         // first number of 100 and a last of 105, numbers 100 through 105 match.
         AddWhere(sWhereString, "([EmpCodigo] = @AV5EmpCodigo and [CFEtipo] = @AV6CFETipo and [CFESerie] = @AV7CFESerie and [CFENumero] >= @AV8CFENumeroInicial)");
         // GxDbmsUtils.ValueList turns the status collection into a "[CFEStatus] IN (...)"
         // predicate written in SQL Server syntax.
         AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList((System.Collections.IList)AV11CFEStatusLista, "[CFEStatus] IN (", ")") + ")");
         AddWhere(sWhereString, "([CFENumero] <= @AV9CFENumeroFinal)");
         scmdbuf = scmdbuf + sWhereString;
         // The WHERE clause fixes all three ORDER BY columns, so the order of rows within the
         // result is left to the database.
         scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [CFEtipo], [CFESerie]";
         // Slot 0 holds the SQL text, and slot 1 holds the short array returned with it.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Casts each dynConstraints element back by position, in the order dynParam
                     // supplied them. Any other cursor number falls through to the base class.
                     return conditional_P000X2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (long)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (int)dynConstraints[9] , (long)dynConstraints[10] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // No cursor-specific binding is done here, and the base helper binds the parameters.
         base.setParameters(cursor, stmt, parms);
      }
   }

}
