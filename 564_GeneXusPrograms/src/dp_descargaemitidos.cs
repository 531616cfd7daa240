/*
 * Returns one page of a company's TCFE001 rows as SdtSDTDescargaEmitidosDP_CFE items carrying
 * type, series, number and status. execute copies the filters into fields and creates the result
 * collection. ExecutePrivate turns page number and size into an inclusive row-number window and
 * gives the filter values to dynParam so that conditional_P019E2 can build the WHERE clause. It
 * then runs cursor P019E2 and copies each row. The helper class holds the parameter list, builds
 * the statement text for each call and maps the result columns into the one-slot buffers that
 * initialize shares with the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One page of a company's issued receipts for their download (pcfe158): the receipts that pcfe159
   /// counts, by the same filters (an empty value leaves its filter out), in their key's order, with the
   /// type, series, number and status that pcfe158 fills the rest of each item from. Pages start at 1.
   /// </summary>
   public class dp_descargaemitidos : GXProcedure
   {
      /// <summary>
      /// Standalone run with its own context; IsMain tells cleanup to close the connections it
      /// opened.
      /// </summary>
      public dp_descargaemitidos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; cleanup then leaves the connections open.
      /// </summary>
      public dp_descargaemitidos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           DateTime aP1_CFEDatInclusaoInicial ,
                           DateTime aP2_CFEDatInclusaoFinal ,
                           short aP3_CFETipo ,
                           string aP4_CFESerie ,
                           short aP5_CFEStatus ,
                           short aP6_CFEOrigem ,
                           GxSimpleCollection<int> aP7_ListCFENumero ,
                           GxSimpleCollection<long> aP8_ListCFENumReferencia ,
                           long aP9_QtdRegistrosPorPagina ,
                           long aP10_NumeroDaPagina ,
                           out GXBaseCollection<SdtSDTDescargaEmitidosDP_CFE> aP11_Gxm2rootcol )
      {
         this.AV16EmpCodigo = aP0_EmpCodigo;
         this.AV15CFEDatInclusaoInicial = aP1_CFEDatInclusaoInicial;
         this.AV14CFEDatInclusaoFinal = aP2_CFEDatInclusaoFinal;
         this.AV13CFETipo = aP3_CFETipo;
         this.AV12CFESerie = aP4_CFESerie;
         this.AV11CFEStatus = aP5_CFEStatus;
         this.AV10CFEOrigem = aP6_CFEOrigem;
         this.AV9ListCFENumero = aP7_ListCFENumero;
         this.AV8ListCFENumReferencia = aP8_ListCFENumReferencia;
         this.AV17QtdRegistrosPorPagina = aP9_QtdRegistrosPorPagina;
         this.AV18NumeroDaPagina = aP10_NumeroDaPagina;
         // Created before the query, so a page with no rows still yields an empty collection; each
         // element is named CFE.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTDescargaEmitidosDP_CFE>( context, "CFE", "") ;
         initialize();
         ExecutePrivate();
         aP11_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Builds a 1-based inclusive row window: page 3 of 10 gives rows 21 to 30. Page 0 gives
         // -9 to 0 and page size 0 gives 1 to 0; no row number falls in either range, so both
         // return nothing. The long products are cast to int unchecked, so values beyond int range
         // wrap.
         GXPagingFrom2 = (int)(((AV18NumeroDaPagina-1)*(AV17QtdRegistrosPorPagina))+1);
         GXPagingTo2 = (int)((AV18NumeroDaPagina*(AV17QtdRegistrosPorPagina)));
         // The constraints go in the order in which getDynamicStatement casts them back: the two
         // lists, the two dates, type, series, status and origin. The company code is not among
         // them because its condition is always added. The nine values passed to execute
         // afterwards follow prmP019E2's order, company first and the row window last.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV9ListCFENumero ,
                                              AV8ListCFENumReferencia ,
                                              AV15CFEDatInclusaoInicial ,
                                              AV14CFEDatInclusaoFinal ,
                                              AV13CFETipo ,
                                              AV12CFESerie ,
                                              AV11CFEStatus ,
                                              AV10CFEOrigem } ,
                                              new int[]{
                                              }
         });
         /* Using cursor P019E2 */
         pr_default.execute(0, new Object[] {AV16EmpCodigo, AV15CFEDatInclusaoInicial, AV14CFEDatInclusaoFinal, AV13CFETipo, AV12CFESerie, AV11CFEStatus, AV10CFEOrigem, GXPagingFrom2, GXPagingTo2});
         // Loops until the cursor reports status 101, its end of rows; readNext refills slot 0 of
         // the P019E2 buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            Gxm1sdtdescargaemitidosdp = new SdtSDTDescargaEmitidosDP_CFE(context);
            Gxm2rootcol.Add(Gxm1sdtdescargaemitidosdp, 0);
            Gxm1sdtdescargaemitidosdp.gxTpr_Cfetipo = P019E2_A26CFEtipo[0];
            Gxm1sdtdescargaemitidosdp.gxTpr_Cfeserie = P019E2_A27CFESerie[0];
            Gxm1sdtdescargaemitidosdp.gxTpr_Cfenumero = P019E2_A28CFENumero[0];
            Gxm1sdtdescargaemitidosdp.gxTpr_Cfestatus = P019E2_A29CFEStatus[0];
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup closes the cursors and, only for a standalone run, the connections.
         this.cleanup();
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
         // One-slot buffers that getResults overwrites for each row, listed in the provider array
         // below in its buf index order.
         P019E2_A26CFEtipo = new short[1] ;
         P019E2_A27CFESerie = new string[] {""} ;
         P019E2_A28CFENumero = new int[1] ;
         P019E2_A29CFEStatus = new short[1] ;
         Gxm1sdtdescargaemitidosdp = new SdtSDTDescargaEmitidosDP_CFE(context);
         pr_default = new DataStoreProvider(context, new dp_descargaemitidos__default(),
            new Object[][] {
                new Object[] {
               P019E2_A26CFEtipo, P019E2_A27CFESerie, P019E2_A28CFENumero, P019E2_A29CFEStatus
               }
            }
         );
      }

      private short AV13CFETipo ;
      private short AV11CFEStatus ;
      private short AV10CFEOrigem ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private long AV16EmpCodigo ;
      private long AV17QtdRegistrosPorPagina ;
      private long AV18NumeroDaPagina ;
      private string AV12CFESerie ;
      private DateTime AV15CFEDatInclusaoInicial ;
      private DateTime AV14CFEDatInclusaoFinal ;
      private GxSimpleCollection<int> AV9ListCFENumero ;
      private GxSimpleCollection<long> AV8ListCFENumReferencia ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtSDTDescargaEmitidosDP_CFE> Gxm2rootcol ;
      private SdtSDTDescargaEmitidosDP_CFE Gxm1sdtdescargaemitidosdp ;
      private short[] P019E2_A26CFEtipo ;
      private string[] P019E2_A27CFESerie ;
      private int[] P019E2_A28CFENumero ;
      private short[] P019E2_A29CFEStatus ;
   }

   /// <summary>
   /// Statement side of dp_descargaemitidos: one cursor whose SQL text is assembled for each
   /// execution from the current filter values.
   /// </summary>
   public class dp_descargaemitidos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and filled only while null, so every instance shares one definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP019E2;
            // Positions 0 to 8 here are the indexes that conditional_P019E2 flags in GXv_int1: 1
            // and 2 the dates, 3 type, 4 series, 5 status and 6 origin. The company code (0) and
            // the row window (7, 8) are never flagged.
            prmP019E2 = new Object[] {
            new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV15CFEDatInclusaoInicial",GXType.DateTime,10,8) ,
            new ParDef("@AV14CFEDatInclusaoFinal",GXType.DateTime,10,8) ,
            new ParDef("@AV13CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV12CFESerie",GXType.NChar,2,0) ,
            new ParDef("@AV11CFEStatus",GXType.Int16,2,0) ,
            new ParDef("@AV10CFEOrigem",GXType.Int16,1,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P019E2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019E2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// For cursor 0, the constraints are unpacked in the order in which ExecutePrivate's dynParam
      /// packed them. Any other cursor number falls back to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_P019E2(context, (GxSimpleCollection<int>)dynConstraints[0], (GxSimpleCollection<long>)dynConstraints[1], (DateTime)dynConstraints[2], (DateTime)dynConstraints[3], (short)dynConstraints[4], (string)dynConstraints[5], (short)dynConstraints[6], (short)dynConstraints[7]);
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// pcfe159's conditions, a filter at its empty value left out (its parameter marked as unused),
      /// and the page's rows by their number in the key's order.
      /// </summary>
      protected Object[] conditional_P019E2( IGxContext context ,
                                             GxSimpleCollection<int> AV9ListCFENumero ,
                                             GxSimpleCollection<long> AV8ListCFENumReferencia ,
                                             DateTime AV15CFEDatInclusaoInicial ,
                                             DateTime AV14CFEDatInclusaoFinal ,
                                             short AV13CFETipo ,
                                             string AV12CFESerie ,
                                             short AV11CFEStatus ,
                                             short AV10CFEOrigem )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // One flag per parameter of prmP019E2: 1 marks a parameter that the built statement
         // leaves out, 0 one that it uses.
         short[] GXv_int1 = new short [9] ;
         Object[] GXv_Object2 = new Object [2] ;
         // Added unconditionally, so every statement is limited to a single EmpCodigo.
         AddWhere(sWhereString, "([EmpCodigo] = @AV16EmpCodigo)");
         // DateTime.MinValue counts as no start date; otherwise CFEDatInclusao must be on or after
         // the given value, inclusive.
         if ( ! (DateTime.MinValue==AV15CFEDatInclusaoInicial) )
         {
            AddWhere(sWhereString, "([CFEDatInclusao] >= @AV15CFEDatInclusaoInicial)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The end bound is likewise inclusive, and MinValue means no end date.
         if ( ! (DateTime.MinValue==AV14CFEDatInclusaoFinal) )
         {
            AddWhere(sWhereString, "([CFEDatInclusao] <= @AV14CFEDatInclusaoFinal)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Type, status and origin all treat 0 as no filter, so asking for value 0 returns rows of
         // every value.
         if ( ! (0==AV13CFETipo) )
         {
            AddWhere(sWhereString, "([CFEtipo] = @AV13CFETipo)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // The series is right-trimmed before the test, so a series made only of spaces counts as
         // empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) )
         {
            AddWhere(sWhereString, "([CFESerie] = @AV12CFESerie)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (0==AV11CFEStatus) )
         {
            AddWhere(sWhereString, "([CFEStatus] = @AV11CFEStatus)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! (0==AV10CFEOrigem) )
         {
            AddWhere(sWhereString, "([CFEOrigem] = @AV10CFEOrigem)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // The number lists are concatenated into the statement text rather than bound as
         // parameters, which is why they have no GXv_int1 flag. An empty list adds no condition.
         if ( AV9ListCFENumero.Count > 0 )
         {
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV9ListCFENumero, "[CFENumero] IN (", ")") + ")");
         }
         if ( AV8ListCFENumReferencia.Count > 0 )
         {
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV8ListCFENumReferencia, "[CFENumReferencia] IN (", ")") + ")");
         }
         // ROW_NUMBER numbers the filtered rows from 1 in company, type, series and number order.
         // The outer query keeps the numbers within the window, both ends included; page 2 of 50
         // is rows 51 to 100.
         scmdbuf = "SELECT * FROM (SELECT [CFEtipo], [CFESerie], [CFENumero], [CFEStatus], ROW_NUMBER() OVER ( ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ) AS GX_ROW_NUMBER FROM [TCFE001] WITH (NOLOCK)" + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= @GXPagingTo2";
         // Returns a pair: the SQL text at index 0 and the unused-parameter flags at index 1.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 4 follow the SELECT order; the series is read with getVarchar.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

   }

}
