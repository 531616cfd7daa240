/*
 * Lists the receipt numbers for one company, receipt type and series that lie in an inclusive
 * number range and whose status is in a given set, lowest number first. execute stores the
 * arguments in fields, and initialize connects one-element buffers to the data provider.
 * ExecutePrivate hands the status set to the helper class, whose conditional_P00RC2 builds the SQL
 * text each time it runs. Each fetched row reaches the buffers through getResults and becomes one
 * output item that holds only its number; the status is fetched for the filter but never copied
 * out.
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
   /// The receipts of one stretch of a CAE's range for its use report (rnuc007, 111): the company's (by
   /// its RUC) receipts of the CAE's type and series numbered from NumIni to NumFin, status in the set
   /// given, lowest number first, as rnuc007 walks them to find the unused numbers between.
   /// </summary>
   public class dp_rnuc007_cfes : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and sets IsMain, so cleanup also closes the
      /// connections this context opened.
      /// </summary>
      public dp_rnuc007_cfes( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry used from another program: it shares the caller's context, and cleanup leaves that
      /// context's connections open.
      /// </summary>
      public dp_rnuc007_cfes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_EmpRUC ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_NumIni ,
                           int aP4_NumFin ,
                           GxSimpleCollection<short> aP5_CollStatus ,
                           out GXBaseCollection<SdtSDT_DP_RNUC007_CFE_CFE> aP6_Gxm2rootcol )
      {
         this.AV8EmpRUC = aP0_EmpRUC;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV10CFESerie = aP2_CFESerie;
         this.AV11NumIni = aP3_NumIni;
         this.AV12NumFin = aP4_NumFin;
         this.AV13CollStatus = aP5_CollStatus;
         // The result collection is created before the query runs, so a range with no matching
         // rows still returns an empty collection.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_DP_RNUC007_CFE_CFE>( context, "CFE", "") ;
         initialize();
         ExecutePrivate();
         aP6_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Hands over the values that shape the WHERE clause; getDynamicStatement receives them in
         // this same order as dynConstraints[0] and dynConstraints[1].
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV13CollStatus } ,
                                              new int[]{
                                              2
                                              }
         });
         /* Using cursor P00RC2 */
         pr_default.execute(0, new Object[] {AV8EmpRUC, AV9CFETipo, AV10CFESerie, AV11NumIni, AV12NumFin});
         // Status 101 marks the end of the result set; each pass reads the current row from the
         // buffers and then advances the cursor.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A28CFENumero = P00RC2_A28CFENumero[0];
            A29CFEStatus = P00RC2_A29CFEStatus[0];
            Gxm1sdt_dp_rnuc007_cfe = new SdtSDT_DP_RNUC007_CFE_CFE(context);
            // Every row gets a new item, which is added to the collection before its number is
            // set.
            Gxm2rootcol.Add(Gxm1sdt_dp_rnuc007_cfe, 0);
            Gxm1sdt_dp_rnuc007_cfe.gxTpr_Cfenumero = A28CFENumero;
            pr_default.readNext(0);
         }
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
         P00RC2_A28CFENumero = new int[1] ;
         P00RC2_A29CFEStatus = new short[1] ;
         Gxm1sdt_dp_rnuc007_cfe = new SdtSDT_DP_RNUC007_CFE_CFE(context);
         // The buffer order must match the slots written in getResults: index 0 holds the number
         // and index 1 holds the status.
         pr_default = new DataStoreProvider(context, new dp_rnuc007_cfes__default(),
            new Object[][] {
                new Object[] {
               P00RC2_A28CFENumero, P00RC2_A29CFEStatus
               }
            }
         );
      }

      private short AV9CFETipo ;
      private short A29CFEStatus ;
      private int AV11NumIni ;
      private int AV12NumFin ;
      private int A28CFENumero ;
      private string AV8EmpRUC ;
      private string AV10CFESerie ;
      private GxSimpleCollection<short> AV13CollStatus ;
      private GXBaseCollection<SdtSDT_DP_RNUC007_CFE_CFE> Gxm2rootcol ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00RC2_A28CFENumero ;
      private short[] P00RC2_A29CFEStatus ;
      private SdtSDT_DP_RNUC007_CFE_CFE Gxm1sdt_dp_rnuc007_cfe ;
   }

   public class dp_rnuc007_cfes__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_P00RC2( IGxContext context ,
                                             short A29CFEStatus ,
                                             GxSimpleCollection<short> AV13CollStatus )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         short[] GXv_int1 = new short[5];
         Object[] GXv_Object2 = new Object[2];
         // The key columns and both range bounds always apply. With NumIni 10 and NumFin 12, only
         // numbers 10, 11 and 12 can come back, and a NumIni above NumFin returns nothing.
         AddWhere(sWhereString, "([CFEEmpRuc] = @AV8EmpRUC and [CFEtipo] = @AV9CFETipo and [CFESerie] = @AV10CFESerie)");
         AddWhere(sWhereString, "([CFENumero] >= @AV11NumIni and [CFENumero] <= @AV12NumFin)");
         // ValueList writes the collection's values between "[CFEStatus] IN (" and ")", so only
         // receipts whose status is one of those values qualify.
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV13CollStatus, "[CFEStatus] IN (", ")")+")");
         // ORDER BY returns the numbers in ascending order; WITH (NOLOCK) reads the table without
         // taking shared locks.
         GXv_Object2[0] = "SELECT [CFENumero], [CFEStatus] FROM [TCFE001] WITH (NOLOCK)" + sWhereString + " ORDER BY [CFENumero]";
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  // Cursor 0 is the only dynamic cursor; any other index goes to the base class.
                  return conditional_P00RC2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The field is static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00RC2;
            // Names and order match the @ placeholders in conditional_P00RC2 and the value array
            // passed by ExecutePrivate. The RUC is fixed-length char 12 and the series is varchar
            // 2.
            prmP00RC2 = new Object[] {
            new ParDef("@AV8EmpRUC",GXType.Char,12,0) ,
            new ParDef("@AV9CFETipo",GXType.Int16,4,0) ,
            new ParDef("@AV10CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV11NumIni",GXType.Int32,9,0) ,
            new ParDef("@AV12NumFin",GXType.Int32,9,0)
            };
            // The SQL for P00RC2 is produced on each execution by conditional_P00RC2 through
            // getDynamicStatement.
            def = new CursorDef[] {
                new CursorDef("P00RC2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00RC2, 100,GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 and 2 of the SELECT go into buffer slots 0 and 1, which initialize
               // created.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

   }

}
