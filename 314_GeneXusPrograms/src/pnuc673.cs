/*
 * Updates the TINH003 row whose RUT and DGI code match an SdtSDT_TINH003, so that its other
 * columns take the structure's values. ExecutePrivate opens a locking SELECT TOP 1 for that key
 * and copies the row into the A-prefixed fields. It replaces each field that differs from the
 * structure, then writes all of them back with an UPDATE keyed on the values read. When no row
 * matches, nothing is written and the outputs keep "" and 0. An exception sets code 101 and a
 * description holding the exception text.
 */
namespace GeneXus.Programs {
    using System;
    using GeneXus.Application;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    using GeneXus.Data;
    using GeneXus.Data.ADO;
    using GeneXus.Data.NTier;
    using GeneXus.Data.NTier.ADO;
    
    public class pnuc673 : GXProcedure {
        private short AV10ErrorCode ;
        private short A2138LicEmpInhCodDGI ;
        private long A2139LicEmpInhEmpCodigo ;
        private String A2137LicEmpInhRUT ;
        private String GXt_char1 ;
        private DateTime A2143LicEmpInhFechaInactivacion ;
        private DateTime A2144LicEmpInhFechaCambio ;
        private DateTime A2142LicEmpInhFechaActivacion ;
        private bool n2143LicEmpInhFechaInactivacion ;
        private String AV9ErrorDsc ;
        private String A2141LicEmpInhChaveSocio ;
        private String A2140LicEmpInhNombreSucursal ;
        private String A2145LicEmpInhCasaPrincipal ;
        private String AV11AuxErrorDsc ;
        private IGxDataStore dsDashboards ;
        private IGxDataStore dsLogs ;
        private IGxDataStore dsDefault ;
        private SdtSDT_TINH003 AV8SDT_TINH003 ;
        private IDataStoreProvider pr_default ;
        /// <summary>
        /// One-element buffers that the provider fills from each fetched row of cursor 0;
        /// getResults writes them in this order and ExecutePrivate reads element 0.
        /// </summary>
        private short[] P01EX2_A2138LicEmpInhCodDGI ;
        private String[] P01EX2_A2137LicEmpInhRUT ;
        private String[] P01EX2_A2141LicEmpInhChaveSocio ;
        private long[] P01EX2_A2139LicEmpInhEmpCodigo ;
        private String[] P01EX2_A2140LicEmpInhNombreSucursal ;
        private String[] P01EX2_A2145LicEmpInhCasaPrincipal ;
        private DateTime[] P01EX2_A2143LicEmpInhFechaInactivacion ;
        /// <summary>
        /// Whether the fetched inactivation date was NULL, taken from wasNull on column 7.
        /// </summary>
        private bool[] P01EX2_n2143LicEmpInhFechaInactivacion ;
        private DateTime[] P01EX2_A2144LicEmpInhFechaCambio ;
        private DateTime[] P01EX2_A2142LicEmpInhFechaActivacion ;
        private String aP1_ErrorDsc ;
        private short aP2_ErrorCode ;
        /// <summary>
        /// Standalone constructor: builds its own context and data stores, and IsMain true makes
        /// cleanup close the connections as well.
        /// </summary>
        public pnuc673( )
        {
            context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
            dsDashboards = this.context.GetDataStore("Dashboards");
            dsLogs = this.context.GetDataStore("Logs");
            dsDefault = this.context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
         }

         /// <summary>
         /// Constructor used from another procedure: reuses the caller's context and leaves its
         /// connections open at cleanup.
         /// </summary>
         public pnuc673( IGxContext context )
         {
            this.context = context;
            IsMain = false ;
            dsDashboards = context.GetDataStore("Dashboards");
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
         }

         public void execute( SdtSDT_TINH003 aP0_SDT_TINH003 ,
                              out String aP1_ErrorDsc ,
                              out short aP2_ErrorCode )
         {
            this.AV8SDT_TINH003 = aP0_SDT_TINH003;
            this.AV9ErrorDsc = "" ;
            this.AV10ErrorCode = 0 ;
            // initialize creates pr_default and the fetch buffers, so it must precede
            // ExecutePrivate.
            initialize();
            ExecutePrivate();
            // Outputs are read back from the fields, so they hold "" and 0 unless the catch block
            // changed them.
            aP1_ErrorDsc=this.AV9ErrorDsc;
            aP2_ErrorCode=this.AV10ErrorCode;
         }

         public short executeUdp( SdtSDT_TINH003 aP0_SDT_TINH003 ,
                                  out String aP1_ErrorDsc )
         {
            // The class field receives the out code only as a sink; the same code is returned.
            execute(aP0_SDT_TINH003, out aP1_ErrorDsc, out aP2_ErrorCode);
            return AV10ErrorCode ;
         }

         public void executeSubmit( SdtSDT_TINH003 aP0_SDT_TINH003 ,
                                    out String aP1_ErrorDsc ,
                                    out short aP2_ErrorCode )
         {
            this.AV8SDT_TINH003 = aP0_SDT_TINH003;
            this.AV9ErrorDsc = "" ;
            this.AV10ErrorCode = 0 ;
            // Runs through SubmitImpl rather than initialize and ExecutePrivate; outputs are read
            // from the fields when it returns.
            SubmitImpl();
            aP1_ErrorDsc=this.AV9ErrorDsc;
            aP2_ErrorCode=this.AV10ErrorCode;
         }

         protected override void ExecutePrivate( )
         {
            try
            {
               /* Using cursor P01EX2 */
               pr_default.execute(0, new Object[] {AV8SDT_TINH003.gxTpr_Licempinhrut, AV8SDT_TINH003.gxTpr_Licempinhcoddgi});
               // Status 101 means no row was fetched. When no row matches the RUT and DGI code the
               // body never runs, and no error is reported. The break at the end limits the work
               // to one row, as TOP 1 in the SELECT also does.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // Copy the fetched row out of the shared buffers before comparing and
                  // overwriting the fields.
                  A2138LicEmpInhCodDGI = P01EX2_A2138LicEmpInhCodDGI[0];
                  A2137LicEmpInhRUT = P01EX2_A2137LicEmpInhRUT[0];
                  A2141LicEmpInhChaveSocio = P01EX2_A2141LicEmpInhChaveSocio[0];
                  A2139LicEmpInhEmpCodigo = P01EX2_A2139LicEmpInhEmpCodigo[0];
                  A2140LicEmpInhNombreSucursal = P01EX2_A2140LicEmpInhNombreSucursal[0];
                  A2145LicEmpInhCasaPrincipal = P01EX2_A2145LicEmpInhCasaPrincipal[0];
                  A2143LicEmpInhFechaInactivacion = P01EX2_A2143LicEmpInhFechaInactivacion[0];
                  n2143LicEmpInhFechaInactivacion = P01EX2_n2143LicEmpInhFechaInactivacion[0];
                  A2144LicEmpInhFechaCambio = P01EX2_A2144LicEmpInhFechaCambio[0];
                  A2142LicEmpInhFechaActivacion = P01EX2_A2142LicEmpInhFechaActivacion[0];
                  // Both sides are trimmed before comparing, so a value differing only in leading
                  // or trailing spaces stays as stored. For example, stored "AB12  " and incoming
                  // "AB12" compare equal, and the stored text is written back unchanged. When they
                  // differ, the trimmed incoming value is used.
                  if ( StringUtil.StrCmp(StringUtil.Trim( A2141LicEmpInhChaveSocio), StringUtil.Trim( AV8SDT_TINH003.gxTpr_Licempinhchavesocio)) != 0 )
                  {
                     A2141LicEmpInhChaveSocio = StringUtil.Trim( AV8SDT_TINH003.gxTpr_Licempinhchavesocio);
                  }
                  // Plain numeric comparison; any difference takes the incoming company code.
                  if ( A2139LicEmpInhEmpCodigo != AV8SDT_TINH003.gxTpr_Licempinhempcodigo )
                  {
                     A2139LicEmpInhEmpCodigo = AV8SDT_TINH003.gxTpr_Licempinhempcodigo;
                  }
                  // Same trimmed comparison as for the partner key above, here for the
                  // 34-character branch name column.
                  if ( StringUtil.StrCmp(StringUtil.Trim( A2140LicEmpInhNombreSucursal), StringUtil.Trim( AV8SDT_TINH003.gxTpr_Licempinhnombresucursal)) != 0 )
                  {
                     A2140LicEmpInhNombreSucursal = StringUtil.Trim( AV8SDT_TINH003.gxTpr_Licempinhnombresucursal);
                  }
                  // Compared without trimming, so any difference, spaces included, takes the
                  // incoming value.
                  if ( StringUtil.StrCmp(A2145LicEmpInhCasaPrincipal, AV8SDT_TINH003.gxTpr_Licempinhcasaprincipal) != 0 )
                  {
                     A2145LicEmpInhCasaPrincipal = AV8SDT_TINH003.gxTpr_Licempinhcasaprincipal;
                  }
                  // The null flag is cleared only when the date changes; when the dates are equal,
                  // the flag read from the row is passed back unchanged in the UPDATE.
                  if ( A2143LicEmpInhFechaInactivacion != AV8SDT_TINH003.gxTpr_Licempinhfechainactivacion )
                  {
                     A2143LicEmpInhFechaInactivacion = AV8SDT_TINH003.gxTpr_Licempinhfechainactivacion;
                     n2143LicEmpInhFechaInactivacion = false;
                  }
                  // Change and activation dates are replaced only when they differ. After these
                  // checks every non-key field equals the structure's value, except that the two
                  // trimmed strings may keep their stored spacing.
                  if ( A2144LicEmpInhFechaCambio != AV8SDT_TINH003.gxTpr_Licempinhfechacambio )
                  {
                     A2144LicEmpInhFechaCambio = AV8SDT_TINH003.gxTpr_Licempinhfechacambio;
                  }
                  if ( A2142LicEmpInhFechaActivacion != AV8SDT_TINH003.gxTpr_Licempinhfechaactivacion )
                  {
                     A2142LicEmpInhFechaActivacion = AV8SDT_TINH003.gxTpr_Licempinhfechaactivacion;
                  }
                  /* Using cursor P01EX3 */
                  pr_default.execute(1, new Object[] {A2141LicEmpInhChaveSocio, A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2145LicEmpInhCasaPrincipal, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio, A2142LicEmpInhFechaActivacion, A2137LicEmpInhRUT, A2138LicEmpInhCodDGI});
                  // The UPDATE above is keyed on the RUT and DGI code read from the row, which are
                  // never replaced. It sends every column whether changed or not, with the null
                  // flag placed just before the inactivation date.
                  pr_default.close(1);
                  // Marks the table changed for the smart cache after the update.
                  pr_default.SmartCacheProvider.SetUpdated("TINH003") ;
                  // Leave after the first row; the SELECT cursor is closed just below.
                  break;
               }
               // Closes the SELECT whether the loop ran or not.
               pr_default.close(0);
            }
            catch ( Exception e )
            {
               // Code 101 is turned into text by pcfe025 with a second argument of 0, and the
               // exception text is appended in brackets after it.
               AV10ErrorCode = (short)(101);
               GXt_char1 = AV9ErrorDsc;
               new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
               AV9ErrorDsc = GXt_char1;
               AV11AuxErrorDsc = e.ToString();
               AV9ErrorDsc = AV9ErrorDsc + " [" + AV11AuxErrorDsc + "]";
            }
            // Runs after both the success path and the catch path, so the commit and cursor
            // cleanup happen either way.
            cleanup();
         }

         public override void cleanup( )
         {
            // The commit ends the transaction that holds the UPDLOCK taken by cursor 0, so the row
            // stays locked against other updaters until this point.
            this.context.CommitDataStores( "pnuc673",pr_default);
            CloseCursors();
            if ( IsMain )
            {
               this.context.CloseConnections();
            }
            ExitApp();
         }

         public override void initialize( )
         {
            AV9ErrorDsc = "";
            P01EX2_A2138LicEmpInhCodDGI = new short[1] ;
            P01EX2_A2137LicEmpInhRUT = new String[] {""} ;
            P01EX2_A2141LicEmpInhChaveSocio = new String[] {""} ;
            P01EX2_A2139LicEmpInhEmpCodigo = new long[1] ;
            P01EX2_A2140LicEmpInhNombreSucursal = new String[] {""} ;
            P01EX2_A2145LicEmpInhCasaPrincipal = new String[] {""} ;
            P01EX2_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
            P01EX2_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
            P01EX2_A2144LicEmpInhFechaCambio = new DateTime[] {DateTime.MinValue} ;
            P01EX2_A2142LicEmpInhFechaActivacion = new DateTime[] {DateTime.MinValue} ;
            A2137LicEmpInhRUT = "";
            A2141LicEmpInhChaveSocio = "";
            A2140LicEmpInhNombreSucursal = "";
            A2145LicEmpInhCasaPrincipal = "";
            A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
            A2144LicEmpInhFechaCambio = DateTime.MinValue;
            A2142LicEmpInhFechaActivacion = DateTime.MinValue;
            GXt_char1 = "";
            AV11AuxErrorDsc = "";
            // One buffer array per cursor index: only cursor 0 returns columns, and its buffer
            // order must match the positions filled in getResults.
            pr_default = new DataStoreProvider(context, new pnuc673__default(),
               new Object[][] {
                  new Object[] {
                  P01EX2_A2138LicEmpInhCodDGI, P01EX2_A2137LicEmpInhRUT, P01EX2_A2141LicEmpInhChaveSocio, P01EX2_A2139LicEmpInhEmpCodigo, P01EX2_A2140LicEmpInhNombreSucursal, P01EX2_A2145LicEmpInhCasaPrincipal, P01EX2_A2143LicEmpInhFechaInactivacion, P01EX2_n2143LicEmpInhFechaInactivacion, P01EX2_A2144LicEmpInhFechaCambio, P01EX2_A2142LicEmpInhFechaActivacion
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
               }
            );
         }

   }

   public class pnuc673__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared across instances.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Index 0 is the locking SELECT; indexes 1 and 2 are UPDATE cursors with identical SQL and
      /// parameters. ExecutePrivate runs indexes 0 and 1.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01EX2;
            // The two key parameters filter the SELECT; RUT is a fixed 12-character NChar,
            // matching the column read in getResults.
            prmP01EX2 = new Object[] {
            new ParDef("@AV8SDT_TINH003__Licempinhrut", GXType.NChar, 12, 0) ,
            new ParDef("@AV8SDT_T_1Licempinhcoddgi", GXType.Int16, 4, 0)
            };
            Object[] prmP01EX3;
            // New values come first in SET-clause order, then RUT and DGI code for the WHERE
            // clause. The array built in ExecutePrivate follows the same order, plus the null flag
            // before the inactivation date.
            prmP01EX3 = new Object[] {
            new ParDef("@LicEmpInhChaveSocio", GXType.VarChar, 32, 0) ,
            new ParDef("@LicEmpInhEmpCodigo", GXType.Int64, 10, 0) ,
            new ParDef("@LicEmpInhNombreSucursal", GXType.VarChar, 34, 0) ,
            new ParDef("@LicEmpInhCasaPrincipal", GXType.VarChar, 1, 0) ,
            new ParDef("@LicEmpInhFechaInactivacion", GXType.DateTime, 8, 5){Nullable=true} ,
            new ParDef("@LicEmpInhFechaCambio", GXType.DateTime, 8, 5) ,
            new ParDef("@LicEmpInhFechaActivacion", GXType.DateTime, 8, 5) ,
            new ParDef("@LicEmpInhRUT", GXType.NChar, 12, 0) ,
            new ParDef("@LicEmpInhCodDGI", GXType.Int16, 4, 0)
            };
            Object[] prmP01EX4;
            prmP01EX4 = new Object[] {
            new ParDef("@LicEmpInhChaveSocio", GXType.VarChar, 32, 0) ,
            new ParDef("@LicEmpInhEmpCodigo", GXType.Int64, 10, 0) ,
            new ParDef("@LicEmpInhNombreSucursal", GXType.VarChar, 34, 0) ,
            new ParDef("@LicEmpInhCasaPrincipal", GXType.VarChar, 1, 0) ,
            new ParDef("@LicEmpInhFechaInactivacion", GXType.DateTime, 8, 5){Nullable=true} ,
            new ParDef("@LicEmpInhFechaCambio", GXType.DateTime, 8, 5) ,
            new ParDef("@LicEmpInhFechaActivacion", GXType.DateTime, 8, 5) ,
            new ParDef("@LicEmpInhRUT", GXType.NChar, 12, 0) ,
            new ParDef("@LicEmpInhCodDGI", GXType.Int16, 4, 0)
            };
            // WITH (UPDLOCK) holds an update lock on the selected row until the transaction ends.
            // Another session updating the same key waits instead of reading a row that is about
            // to change.
            def= new CursorDef[] {
                new CursorDef("P01EX2", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT], [LicEmpInhChaveSocio], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhCasaPrincipal], [LicEmpInhFechaInactivacion], [LicEmpInhFechaCambio], [LicEmpInhFechaActivacion] FROM [TINH003] WITH (UPDLOCK) WHERE [LicEmpInhRUT] = @AV8SDT_TINH003__Licempinhrut and [LicEmpInhCodDGI] = @AV8SDT_T_1Licempinhcoddgi ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EX2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01EX3", "UPDATE [TINH003] SET [LicEmpInhChaveSocio]=@LicEmpInhChaveSocio, [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhCasaPrincipal]=@LicEmpInhCasaPrincipal, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio, [LicEmpInhFechaActivacion]=@LicEmpInhFechaActivacion  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01EX3)
               ,new CursorDef("P01EX4", "UPDATE [TINH003] SET [LicEmpInhChaveSocio]=@LicEmpInhChaveSocio, [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhCasaPrincipal]=@LicEmpInhCasaPrincipal, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio, [LicEmpInhFechaActivacion]=@LicEmpInhFechaActivacion  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01EX4)
             };
         }
      }

      /// <summary>
      /// Fills cursor 0's buffers in the order set up in initialize. Column 7 is read twice, once
      /// for its value and once for its null flag, and RUT is read with a fixed length of 12.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 12);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((String[]) buf[4])[0] = rslt.getVarchar(5);
                  ((String[]) buf[5])[0] = rslt.getVarchar(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(9);
                  break;
         }
      }

   }

}
