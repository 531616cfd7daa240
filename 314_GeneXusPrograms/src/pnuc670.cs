/*
 * Inserts one row into table TINH003 built from the fields of an SdtSDT_TINH003, and reports
 * failure through an error description and code. A caller uses execute, or executeUdp, which
 * returns the code. execute resets the outputs, runs initialize to build the data-store provider,
 * then runs ExecutePrivate. ExecutePrivate copies the structure's fields into the A-prefixed
 * column fields and runs the INSERT cursor defined in pnuc670__default. After ExecutePrivate
 * starts, every run reaches cleanup, which commits, closes cursors and ends the procedure; an
 * exception during the insert yields code 101 and a description carrying the exception text.
 */
namespace GeneXus.Programs {
    using System;
    using GeneXus.Application;
    using GeneXus.Procedure;
    using GeneXus.Data;
    using GeneXus.Data.ADO;
    using GeneXus.Data.NTier;
    using GeneXus.Data.NTier.ADO;
    
    public class pnuc670 : GXProcedure {
        private short AV18ErrorCode ;
        private short A2138LicEmpInhCodDGI ;
        private int GX_INS284 ;
        private long A2139LicEmpInhEmpCodigo ;
        private String A2137LicEmpInhRUT ;
        private String Gx_emsg ;
        private String GXt_char1 ;
        private DateTime A2142LicEmpInhFechaActivacion ;
        private DateTime A2143LicEmpInhFechaInactivacion ;
        private DateTime A2144LicEmpInhFechaCambio ;
        private bool n2143LicEmpInhFechaInactivacion ;
        private String AV17ErrorDsc ;
        private String A2140LicEmpInhNombreSucursal ;
        private String A2141LicEmpInhChaveSocio ;
        private String A2145LicEmpInhCasaPrincipal ;
        private String AV9AuxErrorDsc ;
        private IGxDataStore dsDashboards ;
        private IGxDataStore dsLogs ;
        private IGxDataStore dsDefault ;
        private SdtSDT_TINH003 AV21SDT_TINH003 ;
        private IDataStoreProvider pr_default ;
        private String aP1_ErrorDsc ;
        private short aP2_ErrorCode ;
        /// <summary>
        /// Standalone constructor: creates its own context and loads the data stores, and sets
        /// IsMain so that cleanup also closes the connections this run opened.
        /// </summary>
        public pnuc670( )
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
         /// Constructor for calls from another procedure: shares the caller's context, and IsMain
         /// false leaves the connections open for the caller at cleanup.
         /// </summary>
         public pnuc670( IGxContext context )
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
            this.AV21SDT_TINH003 = aP0_SDT_TINH003;
            this.AV17ErrorDsc = "" ;
            this.AV18ErrorCode = 0 ;
            // initialize has to run before ExecutePrivate because it creates pr_default, which the
            // insert uses.
            initialize();
            ExecutePrivate();
            // The outputs are copied from the fields after ExecutePrivate, so they stay "" and 0
            // unless the catch block set them.
            aP1_ErrorDsc=this.AV17ErrorDsc;
            aP2_ErrorCode=this.AV18ErrorCode;
         }

         public short executeUdp( SdtSDT_TINH003 aP0_SDT_TINH003 ,
                                  out String aP1_ErrorDsc )
         {
            // The class field aP2_ErrorCode only receives the out value here; the code reaches the
            // caller as the return value instead.
            execute(aP0_SDT_TINH003, out aP1_ErrorDsc, out aP2_ErrorCode);
            return AV18ErrorCode ;
         }

         public void executeSubmit( SdtSDT_TINH003 aP0_SDT_TINH003 ,
                                    out String aP1_ErrorDsc ,
                                    out short aP2_ErrorCode )
         {
            this.AV21SDT_TINH003 = aP0_SDT_TINH003;
            this.AV17ErrorDsc = "" ;
            this.AV18ErrorCode = 0 ;
            // Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate
            // directly; the outputs are read from the fields as they stand when SubmitImpl
            // returns.
            SubmitImpl();
            aP1_ErrorDsc=this.AV17ErrorDsc;
            aP2_ErrorCode=this.AV18ErrorCode;
         }

         protected override void ExecutePrivate( )
         {
            try
            {
               A2137LicEmpInhRUT = AV21SDT_TINH003.gxTpr_Licempinhrut;
               A2138LicEmpInhCodDGI = AV21SDT_TINH003.gxTpr_Licempinhcoddgi;
               A2139LicEmpInhEmpCodigo = AV21SDT_TINH003.gxTpr_Licempinhempcodigo;
               A2140LicEmpInhNombreSucursal = AV21SDT_TINH003.gxTpr_Licempinhnombresucursal;
               A2141LicEmpInhChaveSocio = AV21SDT_TINH003.gxTpr_Licempinhchavesocio;
               A2145LicEmpInhCasaPrincipal = AV21SDT_TINH003.gxTpr_Licempinhcasaprincipal;
               A2142LicEmpInhFechaActivacion = AV21SDT_TINH003.gxTpr_Licempinhfechaactivacion;
               A2143LicEmpInhFechaInactivacion = AV21SDT_TINH003.gxTpr_Licempinhfechainactivacion;
               // Clearing the null flag sends the inactivation date as a value rather than NULL;
               // in the argument array the flag sits just before that date, pairing with the
               // parameter marked Nullable.
               n2143LicEmpInhFechaInactivacion = false;
               A2144LicEmpInhFechaCambio = AV21SDT_TINH003.gxTpr_Licempinhfechacambio;
               /* Using cursor P01ET2 */
               pr_default.execute(0, new Object[] {A2137LicEmpInhRUT, A2138LicEmpInhCodDGI, A2139LicEmpInhEmpCodigo, A2140LicEmpInhNombreSucursal, A2141LicEmpInhChaveSocio, A2145LicEmpInhCasaPrincipal, A2142LicEmpInhFechaActivacion, n2143LicEmpInhFechaInactivacion, A2143LicEmpInhFechaInactivacion, A2144LicEmpInhFechaCambio});
               pr_default.close(0);
               // The table is marked as changed for the smart cache whatever the status check
               // below finds.
               pr_default.SmartCacheProvider.SetUpdated("TINH003") ;
               // Status 1 from the insert cursor sets context.Gx_err to 1 and puts the
               // GXM_noupdate message in Gx_emsg; neither value is copied to aP1_ErrorDsc or
               // aP2_ErrorCode.
               if ( (pr_default.getStatus(0) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            catch ( Exception e )
            {
               // Code 101 is passed to pcfe025 with a second argument of 0 to get its text, then
               // the full exception text is appended in brackets, so a text "X" becomes "X
               // [<exception text>]".
               AV18ErrorCode = (short)(101);
               GXt_char1 = AV17ErrorDsc;
               new pcfe025(context ).execute(  AV18ErrorCode,  0, out  GXt_char1) ;
               AV17ErrorDsc = GXt_char1;
               AV9AuxErrorDsc = e.ToString();
               AV17ErrorDsc = AV17ErrorDsc + " [" + AV9AuxErrorDsc + "]";
            }
            // Reached after both the success path and the catch path.
            cleanup();
         }

         public override void cleanup( )
         {
            // Committing comes first so the insert is made durable before cursors and, for a
            // standalone run, connections are closed.
            this.context.CommitDataStores( "pnuc670",pr_default);
            CloseCursors();
            if ( IsMain )
            {
               this.context.CloseConnections();
            }
            ExitApp();
         }

         public override void initialize( )
         {
            AV17ErrorDsc = "";
            A2137LicEmpInhRUT = "";
            A2140LicEmpInhNombreSucursal = "";
            A2141LicEmpInhChaveSocio = "";
            A2145LicEmpInhCasaPrincipal = "";
            A2142LicEmpInhFechaActivacion = DateTime.MinValue;
            A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
            A2144LicEmpInhFechaCambio = DateTime.MinValue;
            Gx_emsg = "";
            GXt_char1 = "";
            AV9AuxErrorDsc = "";
            // The provider gets one empty buffer array because its single cursor is an insert and
            // returns no columns.
            pr_default = new DataStoreProvider(context, new pnuc670__default(),
               new Object[][] {
                  new Object[] {
                  }
               }
            );
         }

   }

   public class pnuc670__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns one UpdateCursor at index 0, the index ExecutePrivate passes to execute, close and
      /// getStatus.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01ET2;
            // Order must match the values array built in ExecutePrivate: RUT as a fixed
            // 12-character NChar, then the DGI code, company code and the remaining columns. Only
            // the inactivation date is nullable.
            prmP01ET2 = new Object[] {
            new ParDef("@LicEmpInhRUT", GXType.NChar, 12, 0) ,
            new ParDef("@LicEmpInhCodDGI", GXType.Int16, 4, 0) ,
            new ParDef("@LicEmpInhEmpCodigo", GXType.Int64, 10, 0) ,
            new ParDef("@LicEmpInhNombreSucursal", GXType.VarChar, 34, 0) ,
            new ParDef("@LicEmpInhChaveSocio", GXType.VarChar, 32, 0) ,
            new ParDef("@LicEmpInhCasaPrincipal", GXType.VarChar, 1, 0) ,
            new ParDef("@LicEmpInhFechaActivacion", GXType.DateTime, 8, 5) ,
            new ParDef("@LicEmpInhFechaInactivacion", GXType.DateTime, 8, 5){Nullable=true} ,
            new ParDef("@LicEmpInhFechaCambio", GXType.DateTime, 8, 5)
            };
            def= new CursorDef[] {
                new CursorDef("P01ET2", "INSERT INTO [TINH003]([LicEmpInhRUT], [LicEmpInhCodDGI], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhChaveSocio], [LicEmpInhCasaPrincipal], [LicEmpInhFechaActivacion], [LicEmpInhFechaInactivacion], [LicEmpInhFechaCambio]) VALUES(@LicEmpInhRUT, @LicEmpInhCodDGI, @LicEmpInhEmpCodigo, @LicEmpInhNombreSucursal, @LicEmpInhChaveSocio, @LicEmpInhCasaPrincipal, @LicEmpInhFechaActivacion, @LicEmpInhFechaInactivacion, @LicEmpInhFechaCambio)", GxErrorMask.GX_NOMASK,prmP01ET2)
             };
         }
      }

      /// <summary>
      /// Nothing to read: the insert cursor produces no result rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
