/*
 * Builds a list of distinct SolSequencial values from TNUC048Socios rows joined to TNUC048,
 * narrowed by up to four optional filters. A caller uses execute, executeUdp or executeSubmit,
 * which copy the inputs into fields. ExecutePrivate passes those inputs to the data store as
 * dynamic constraints. The helper class dp_solucionescount__default then turns them into SQL text,
 * leaving out each filter whose input is blank or zero. Each returned row becomes one
 * SdtSDTSoluciones_item that holds only its SolSequencial, appended to the root collection that
 * goes back through the out parameter.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// The inputs (AV fields), the current row's columns (A fields) and the one-element fetch
   /// buffers (P002F2_ arrays) are fields shared by ExecutePrivate and initialize.
   /// </summary>
   public class dp_solucionescount : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close the connections when the run ends.
      /// </summary>
      public dp_solucionescount( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( (IGxContext)context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain set to false makes cleanup leave the
      /// connections open for the caller.
      /// </summary>
      public dp_solucionescount( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because it creates the fetch buffers and the
      /// data store provider that ExecutePrivate reads.
      /// </summary>
      public void execute( string aP0_SolNomSoftware ,
                           decimal aP1_SolCodProduto ,
                           short aP2_SolSolSoftware ,
                           long aP3_SocSequencial ,
                           out GXBaseCollection<SdtSDTSoluciones_item> aP4_Gxm2rootcol )
      {
         this.AV5SolNomSoftware = aP0_SolNomSoftware;
         this.AV6SolCodProduto = aP1_SolCodProduto;
         this.AV7SolSolSoftware = aP2_SolSolSoftware;
         this.AV8SocSequencial = aP3_SocSequencial;
         // A fresh collection on each call, so items from an earlier call on the same instance are
         // not carried over.
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTSoluciones_item>( context, "item", "") ;
         initialize();
         ExecutePrivate();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Returns the collection instead of using an out parameter; the out value lands in the
      /// aP4_Gxm2rootcol field, and the same object is returned from Gxm2rootcol.
      /// </summary>
      public GXBaseCollection<SdtSDTSoluciones_item> executeUdp( string aP0_SolNomSoftware ,
                                                                 decimal aP1_SolCodProduto ,
                                                                 short aP2_SolSolSoftware ,
                                                                 long aP3_SocSequencial )
      {
         execute(aP0_SolNomSoftware, aP1_SolCodProduto, aP2_SolSolSoftware, aP3_SocSequencial, out aP4_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Takes the same inputs as execute, but runs through the base class's SubmitImpl instead of
      /// calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_SolNomSoftware ,
                                 decimal aP1_SolCodProduto ,
                                 short aP2_SolSolSoftware ,
                                 long aP3_SocSequencial ,
                                 out GXBaseCollection<SdtSDTSoluciones_item> aP4_Gxm2rootcol )
      {
         this.AV5SolNomSoftware = aP0_SolNomSoftware;
         this.AV6SolCodProduto = aP1_SolCodProduto;
         this.AV7SolSolSoftware = aP2_SolSolSoftware;
         this.AV8SocSequencial = aP3_SocSequencial;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTSoluciones_item>( context, "item", "") ;
         SubmitImpl();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // Passes the four inputs and the current-row column values as constraints for cursor 0.
         // getDynamicStatement casts them by position, so this order must match the parameter list
         // of conditional_P002F2.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV5SolNomSoftware ,
                                              AV6SolCodProduto ,
                                              AV7SolSolSoftware ,
                                              AV8SocSequencial ,
                                              A2189SolNomSoftware ,
                                              A2190SolCodProduto ,
                                              A2191SolSolSoftware ,
                                              A1574SocSequencial } ,
                                              new int[]{
                                              9, 2, 4, 9, 2, 4
                                              }
         });
         // Worked example: an input of '  Foo  ' becomes '  Foo%' after RTrim and the
         // concatenation. The SQL then lowercases it, trims it and wraps it in '%', so it matches
         // names containing 'foo' in any case.
         lV5SolNomSoftware = StringUtil.Concat( StringUtil.RTrim( AV5SolNomSoftware), "%", "");
         /* Using cursor P002F2 */
         pr_default.execute(0, new Object[] {lV5SolNomSoftware, AV6SolCodProduto, AV7SolSolSoftware, AV8SocSequencial});
         // Reads rows until the cursor status becomes 101, the value this loop treats as the end
         // of the data.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1574SocSequencial = P002F2_A1574SocSequencial[0];
            A2191SolSolSoftware = P002F2_A2191SolSolSoftware[0];
            A2190SolCodProduto = P002F2_A2190SolCodProduto[0];
            A2189SolNomSoftware = P002F2_A2189SolNomSoftware[0];
            A2188SolSequencial = P002F2_A2188SolSequencial[0];
            A2191SolSolSoftware = P002F2_A2191SolSolSoftware[0];
            A2190SolCodProduto = P002F2_A2190SolCodProduto[0];
            A2189SolNomSoftware = P002F2_A2189SolNomSoftware[0];
            // Only SolSequencial is copied into the item, because the query returns NULL for every
            // other column.
            Gxm1sdtsoluciones = new SdtSDTSoluciones_item(context);
            Gxm2rootcol.Add(Gxm1sdtsoluciones, 0);
            Gxm1sdtsoluciones.gxTpr_Solsequencial = A2188SolSequencial;
            pr_default.readNext(0);
         }
         // The cursor is closed first. cleanup then closes any open cursors, closes the
         // connections only for a standalone run, and calls ExitApp.
         pr_default.close(0);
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

      /// <summary>
      /// Creates the one-element buffers that getResults fills for each fetched row and registers
      /// them with the provider in cursor 0's column order. Because execute calls this, the
      /// provider is rebuilt on every call.
      /// </summary>
      public override void initialize( )
      {
         lV5SolNomSoftware = "";
         A2189SolNomSoftware = "";
         P002F2_A1574SocSequencial = new long[1] ;
         P002F2_A2191SolSolSoftware = new short[1] ;
         P002F2_A2190SolCodProduto = new decimal[1] ;
         P002F2_A2189SolNomSoftware = new string[] {""} ;
         P002F2_A2188SolSequencial = new long[1] ;
         Gxm1sdtsoluciones = new SdtSDTSoluciones_item(context);
         pr_default = new DataStoreProvider(context, new dp_solucionescount__default(),
            new Object[][] {
                new Object[] {
               P002F2_A1574SocSequencial, P002F2_A2191SolSolSoftware, P002F2_A2190SolCodProduto, P002F2_A2189SolNomSoftware, P002F2_A2188SolSequencial
               }
            }
         );
      }

      private short AV7SolSolSoftware ;
      private short A2191SolSolSoftware ;
      private long AV8SocSequencial ;
      private long A1574SocSequencial ;
      private long A2188SolSequencial ;
      private decimal AV6SolCodProduto ;
      private decimal A2190SolCodProduto ;
      private string AV5SolNomSoftware ;
      private string lV5SolNomSoftware ;
      private string A2189SolNomSoftware ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTSoluciones_item> aP4_Gxm2rootcol ;
      private GXBaseCollection<SdtSDTSoluciones_item> Gxm2rootcol ;
      private IDataStoreProvider pr_default ;
      private long[] P002F2_A1574SocSequencial ;
      private short[] P002F2_A2191SolSolSoftware ;
      private decimal[] P002F2_A2190SolCodProduto ;
      private string[] P002F2_A2189SolNomSoftware ;
      private long[] P002F2_A2188SolSequencial ;
      private SdtSDTSoluciones_item Gxm1sdtsoluciones ;
   }

   /// <summary>
   /// Supplies cursor 0 of dp_solucionescount: its definition, the reader that copies each row into
   /// the buffers, and the SQL text built for each call.
   /// </summary>
   public class dp_solucionescount__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
     }

     /// <summary>
     /// Static, so the first instance that calls cursorDefinitions builds the definitions and every
     /// later instance shares them.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         Object[] prmP002F2;
         // The declared order and types of the four SQL parameters. The sequence is declared as a
         // 10-digit decimal, although the procedure holds it in a long.
         prmP002F2 = new Object[] {
         new ParDef("@lV5SolNomSoftware",GXType.VarChar,150,0) ,
         new ParDef("@AV6SolCodProduto",GXType.Decimal,20,0) ,
         new ParDef("@AV7SolSolSoftware",GXType.Int16,4,0) ,
         new ParDef("@AV8SocSequencial",GXType.Decimal,10,0)
         };
         def = new CursorDef[] {
             new CursorDef("P002F2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002F2, 100, GxCacheFrequency.OFF ,false,false )
         };
       }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             // Copies columns 1 to 5 into the buffers in the order registered in initialize.
             // Columns 1 to 4 are selected as NULL, so only column 5, SolSequencial, carries a
             // value.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                return;
       }
     }

     protected Object[] conditional_P002F2( IGxContext context ,
                                            string AV5SolNomSoftware ,
                                            decimal AV6SolCodProduto ,
                                            short AV7SolSolSoftware ,
                                            long AV8SocSequencial ,
                                            string A2189SolNomSoftware ,
                                            decimal A2190SolCodProduto ,
                                            short A2191SolSolSoftware ,
                                            long A1574SocSequencial )
     {
       StringBuilder sWhereString = new StringBuilder();
       string scmdbuf;
       // One flag for each parameter, in declaration order; a 1 marks a parameter whose condition
       // was left out of the SQL text.
       short[] GXv_int1 = new short[4];
       Object[] GXv_Object2 = new Object[2];
       // The inner query joins each TNUC048Socios row to its TNUC048 row on SolSequencial and
       // reads both tables WITH (NOLOCK), without shared locks. The outer SELECT DISTINCT replaces
       // every other column with NULL, so the rows collapse to one per SolSequencial.
       scmdbuf = "SELECT DISTINCT NULL AS [SocSequencial], NULL AS [SolSolSoftware], NULL AS [SolCodProduto], NULL AS [SolNomSoftware], [SolSequencial] FROM ( SELECT TOP(100) PERCENT T1.[SocSequencial], T2.[SolSolSoftware], T2.[SolCodProduto], T2.[SolNomSoftware], T1.[SolSequencial] FROM ([TNUC048Socios] T1 WITH (NOLOCK) INNER JOIN [TNUC048] T2 WITH (NOLOCK) ON T2.[SolSequencial] = T1.[SolSequencial])";
       // A name that is empty or only whitespace adds no name filter.
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5SolNomSoftware)) )
       {
          AddWhere(sWhereString, "(LOWER(T2.[SolNomSoftware]) like '%' + RTRIM(LTRIM(LOWER(@lV5SolNomSoftware))) + '%')");
       }
       else
       {
          GXv_int1[0] = 1;
       }
       // For the product code, software and sequence inputs, zero means no filter, so a filter on
       // the value 0 itself cannot be asked for.
       if ( ! (Convert.ToDecimal(0)==AV6SolCodProduto) )
       {
          AddWhere(sWhereString, "(T2.[SolCodProduto] = @AV6SolCodProduto)");
       }
       else
       {
          GXv_int1[1] = 1;
       }
       if ( ! (0==AV7SolSolSoftware) )
       {
          AddWhere(sWhereString, "(T2.[SolSolSoftware] = @AV7SolSolSoftware)");
       }
       else
       {
          GXv_int1[2] = 1;
       }
       if ( ! (0==AV8SocSequencial) )
       {
          AddWhere(sWhereString, "(T1.[SocSequencial] = @AV8SocSequencial)");
       }
       else
       {
          GXv_int1[3] = 1;
       }
       // Worked example: for name '', product 5, software 0 and sequence 0, only the product
       // condition is appended, and the flags end as {1,0,1,1}.
       scmdbuf = scmdbuf + sWhereString;
       // SQL Server accepts an ORDER BY inside a derived table only with a TOP clause, hence
       // TOP(100) PERCENT. The order of the final result comes from the outer ORDER BY on
       // SolSequencial.
       scmdbuf = scmdbuf + " ORDER BY T1.[SolSequencial]";
       scmdbuf = scmdbuf + ") DistinctT";
       scmdbuf = scmdbuf + " ORDER BY [SolSequencial]";
       // Returns the SQL text and the skip flags as a two-element array.
       GXv_Object2[0] = scmdbuf;
       GXv_Object2[1] = GXv_int1;
       return GXv_Object2 ;
     }

     public override object[] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object[] dynConstraints )
     {
       switch ( cursor )
       {
             case 0 :
                   // Casts the constraints by position, in the order dynParam passed them in
                   // ExecutePrivate.
                   return conditional_P002F2(context, (string)dynConstraints[0] , (decimal)dynConstraints[1] , (short)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (decimal)dynConstraints[5] , (short)dynConstraints[6] , (long)dynConstraints[7] );
       }
       // Any other cursor number is handed to the base class.
       return base.getDynamicStatement(cursor, context, dynConstraints);
     }

  }

}
