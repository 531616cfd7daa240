/*
 * Reads one page of rows of TCFE001 and returns them as a collection of SdtSDTCFECamposDatas_CFE
 * items, each holding the document key and five date fields. execute stores the inputs and creates
 * the empty collection, then runs initialize to build the one-element buffers and the data-store
 * provider. ExecutePrivate turns the page number and size into a row range, lets the helper class
 * build the SELECT with only the filters that apply, and copies each fetched row from the shared
 * buffers into a new item. The helper fills those buffers in getResults, so the order of arrays in
 * initialize, of columns in the SELECT and of reads in getResults must stay the same. cleanup runs
 * at the end of ExecutePrivate and closes connections only when this object made its own context.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One page of documents with their dates (signing date and time, signing, issue, processing and
   /// registration dates), the data-provider path of pnuc535 beside the stored procedure
   /// SP_BUSCA_FECHAS_CFE (pupd110): the same columns of TCFE001, of the company and of the document
   /// type when each is given (above 0), page NumeroDoLote of QtdRegistrosPorLote rows in key order.
   /// </summary>
   public class dp_busca_fechas_cfe : GXProcedure {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, so IsMain is true
      /// and cleanup will close the connections it opened.
      /// </summary>
      public dp_busca_fechas_cfe( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, so IsMain is false
      /// and the caller keeps ownership of the connections.
      /// </summary>
      public dp_busca_fechas_cfe( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// A company code or document type of 0 or less drops that filter; the out collection is
      /// always returned, and it is empty when no row matches.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           long aP2_QtdRegistrosPorLote ,
                           long aP3_NumeroDoLote ,
                           out GXBaseCollection<SdtSDTCFECamposDatas_CFE> aP4_Gxm2rootcol )
      {
         this.AV5EmpCodigo = aP0_EmpCodigo;
         this.AV6CFETipo = aP1_CFETipo;
         this.AV10QtdRegistrosPorLote = aP2_QtdRegistrosPorLote;
         this.AV11NumeroDoLote = aP3_NumeroDoLote;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTCFECamposDatas_CFE>( context, "CFE", "") ;
         // initialize must come before ExecutePrivate, because it creates pr_default and the
         // buffers the loop reads.
         initialize();
         ExecutePrivate();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Row numbers start at 1, so page 3 of 50 gives rows 101 to 150. With size 0 this gives 1
         // and the end below gives 0, and the statement then returns every row. With page 0 and
         // size 10 the range is -9 to 0, which matches no row.
         GXPagingFrom2 = (int)(((AV11NumeroDoLote-1)*AV10QtdRegistrosPorLote+1));
         GXPagingTo2 = (int)(((AV11NumeroDoLote-1)*AV10QtdRegistrosPorLote+AV10QtdRegistrosPorLote));
         // The values passed here reach conditional_P00CF2 in this order, type first and then
         // company, and they decide which WHERE conditions exist.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV6CFETipo ,
                                              AV5EmpCodigo } ,
                                              new int[]{
                                              2, 4
                                              }
         });
         /* Using cursor P00CF2 */
         pr_default.execute(0, new Object[] {AV5EmpCodigo, AV6CFETipo, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
         // Status 101 marks the end of the rows. Each readNext refills the P00CF2 buffers with the
         // next row, so every pass reads index 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // A new item is made on each pass so that every row becomes its own entry in the
            // collection.
            Gxm1sdtcfecamposdatas = new SdtSDTCFECamposDatas_CFE(context);
            Gxm2rootcol.Add(Gxm1sdtcfecamposdatas, 0);
            Gxm1sdtcfecamposdatas.gxTpr_Empcodigo = P00CF2_A1EmpCodigo[0];
            Gxm1sdtcfecamposdatas.gxTpr_Cfetipo = P00CF2_A26CFEtipo[0];
            Gxm1sdtcfecamposdatas.gxTpr_Cfeserie = P00CF2_A27CFESerie[0];
            Gxm1sdtcfecamposdatas.gxTpr_Cfenumero = P00CF2_A28CFENumero[0];
            Gxm1sdtcfecamposdatas.gxTpr_Cfedathorassinatura = P00CF2_A449CFEDatHorAssinatura[0];
            Gxm1sdtcfecamposdatas.gxTpr_Cfedatemiss = P00CF2_A30CFEDatEmiss[0];
            Gxm1sdtcfecamposdatas.gxTpr_Cfedatassinatura = P00CF2_A448CFEDatAssinatura[0];
            Gxm1sdtcfecamposdatas.gxTpr_Cfedatprocesamiento = P00CF2_A1296CFEDatProcesamiento[0];
            Gxm1sdtcfecamposdatas.gxTpr_Cfedatinclusao = P00CF2_A1927CFEDatInclusao[0];
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only by a standalone run; a called instance leaves them to the
         // caller's context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // One-element arrays: getResults writes the current row into slot 0 of each, and the loop
         // reads them after each fetch.
         P00CF2_A1EmpCodigo = new long[1] ;
         P00CF2_A26CFEtipo = new short[1] ;
         P00CF2_A27CFESerie = new string[] {""} ;
         P00CF2_A28CFENumero = new int[1] ;
         // The date buffers start at DateTime.MinValue and the string buffer as an empty string
         // until a row is read.
         P00CF2_A449CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00CF2_A30CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         P00CF2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P00CF2_A1296CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
         P00CF2_A1927CFEDatInclusao = new DateTime[] {DateTime.MinValue} ;
         Gxm1sdtcfecamposdatas = new SdtSDTCFECamposDatas_CFE(context);
         // The buffer list is passed in the same order getResults uses for buf[0] to buf[8];
         // reordering either one puts values into the wrong fields.
         pr_default = new DataStoreProvider(context, new dp_busca_fechas_cfe__default(),
            new Object[][] {
                new Object[] {
               P00CF2_A1EmpCodigo, P00CF2_A26CFEtipo, P00CF2_A27CFESerie, P00CF2_A28CFENumero, P00CF2_A449CFEDatHorAssinatura, P00CF2_A30CFEDatEmiss, P00CF2_A448CFEDatAssinatura, P00CF2_A1296CFEDatProcesamiento, P00CF2_A1927CFEDatInclusao
               }
            }
         );
      }

      private short AV6CFETipo ;
      /// <summary>
      /// GXPagingFrom2 and GXPagingTo2 hold the first and last row number of the page, and each is
      /// bound twice because the paging condition uses each twice.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private long AV5EmpCodigo ;
      private long AV10QtdRegistrosPorLote ;
      private long AV11NumeroDoLote ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTCFECamposDatas_CFE> Gxm2rootcol ;
      private IDataStoreProvider pr_default ;
      private long[] P00CF2_A1EmpCodigo ;
      private short[] P00CF2_A26CFEtipo ;
      private string[] P00CF2_A27CFESerie ;
      private int[] P00CF2_A28CFENumero ;
      private DateTime[] P00CF2_A449CFEDatHorAssinatura ;
      private DateTime[] P00CF2_A30CFEDatEmiss ;
      private DateTime[] P00CF2_A448CFEDatAssinatura ;
      private DateTime[] P00CF2_A1296CFEDatProcesamiento ;
      private DateTime[] P00CF2_A1927CFEDatInclusao ;
      private SdtSDTCFECamposDatas_CFE Gxm1sdtcfecamposdatas ;
   }

   /// <summary>
   /// Builds and reads the SQL of cursor P00CF2 for dp_busca_fechas_cfe.
   /// </summary>
   public class dp_busca_fechas_cfe__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_P00CF2( IGxContext context ,
                                             short AV6CFETipo ,
                                             long AV5EmpCodigo )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // There is one flag per bound value, and a 1 marks a value whose condition was left out
         // of the statement: slot 0 is the company and slot 1 the type.
         short[] GXv_int3 = new short[6];
         Object[] GXv_Object4 = new Object[2];
         String sSelectString = " [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDatHorAssinatura], [CFEDatEmiss], [CFEDatAssinatura], [CFEDatProcesamiento], [CFEDatInclusao]";
         // NOLOCK reads without shared locks, so a page may include rows of transactions that are
         // not yet committed.
         String sFromString = " FROM [TCFE001] WITH (NOLOCK)";
         String sOrderString = "";
         // Only a positive company code filters; a code of 0 or a negative code lists every
         // company.
         if ( AV5EmpCodigo > 0 )
         {
            AddWhere(sWhereString, "([EmpCodigo] = @AV5EmpCodigo)");
         }
         else
         {
            GXv_int3[0] = 1;
         }
         if ( AV6CFETipo > 0 )
         {
            AddWhere(sWhereString, "([CFEtipo] = @AV6CFETipo)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         // The rows are numbered in table key order, so consecutive pages neither overlap nor skip
         // rows while the data stays the same.
         sOrderString += " ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]";
         // Rows are numbered inside a derived table and filtered outside it, because ROW_NUMBER
         // cannot be tested in the same WHERE. An end below the start is replaced by the largest
         // bigint, so every row from the start on is returned.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// This is called for cursor 0 with the values given to dynParam, type and then company,
      /// which is the order the casts follow.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00CF2(context, (short)dynConstraints[0] , (long)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
        };
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static, so the definitions are built once and shared by all instances; the SQL
      /// itself comes from getDynamicStatement for cursor 0.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CF2;
            // The parameter order must match the values passed to execute: company, type, then the
            // page start and end twice.
            prmP00CF2 = new Object[] {
            new ParDef("@AV5EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV6CFETipo",GXType.Int16,3,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00CF2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CF2, 100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers by column positions 1 to 9, which follow the order
      /// of sSelectString.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
                  return;
         }
      }

   }

}
