/*
 * Lists every branch row of TINH003 in RUT, then DGI-code order, and turns each row into one
 * collection item, attaching the first TNUC035 row that matches the branch's partner key. Each
 * call to execute builds a new collection, and initialize connects single-slot buffers to the data
 * store provider. ExecutePrivate then runs the outer cursor, opening and closing the partner
 * cursor once for each branch. The helper class below holds both SQL statements and copies each
 * fetched row into those buffers by position, so the procedure and the helper must agree on buffer
 * order.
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

    /// <summary>
    /// The in-house licensed branches (TINH003) for pelnora173's grid ('BUSCARSDT', S162), one item
    /// a branch, by RUT and DGI branch code, each with its partner: the TNUC035 row of its partner
    /// key, the lowest sequence where the key repeats (as pnuc672 finds it); none leaves sequence 0
    /// and the name blank. No part holds it; written from the fields its caller reads.
    /// </summary>
    public class pnuc676 : GXProcedure {
        private short A2138LicEmpInhCodDGI ;
        private long A2139LicEmpInhEmpCodigo ;
        /// <summary>
        /// Partner sequence and name from the current TNUC035 row; they change only when a partner
        /// row is found for the branch.
        /// </summary>
        private long A1574SocSequencial ;
        private String A2137LicEmpInhRUT ;
        private String A2141LicEmpInhChaveSocio ;
        private String A2140LicEmpInhNombreSucursal ;
        private String A2145LicEmpInhCasaPrincipal ;
        private String A1575SocClaveSocio ;
        private String A1577SocRazaoSocial ;
        private DateTime A2142LicEmpInhFechaActivacion ;
        private DateTime A2143LicEmpInhFechaInactivacion ;
        private IGxDataStore dsDefault ;
        private IDataStoreProvider pr_default ;
        /// <summary>
        /// One-element buffers that getResults overwrites at index 0 on every fetch: the P01F02_
        /// arrays receive the branch cursor and the P01F03_ arrays the partner cursor.
        /// </summary>
        private short[] P01F02_A2138LicEmpInhCodDGI ;
        private String[] P01F02_A2137LicEmpInhRUT ;
        private long[] P01F02_A2139LicEmpInhEmpCodigo ;
        private String[] P01F02_A2140LicEmpInhNombreSucursal ;
        private String[] P01F02_A2141LicEmpInhChaveSocio ;
        private String[] P01F02_A2145LicEmpInhCasaPrincipal ;
        private DateTime[] P01F02_A2142LicEmpInhFechaActivacion ;
        private DateTime[] P01F02_A2143LicEmpInhFechaInactivacion ;
        private bool[] P01F02_n2143LicEmpInhFechaInactivacion ;
        private String[] P01F03_A1575SocClaveSocio ;
        private long[] P01F03_A1574SocSequencial ;
        private String[] P01F03_A1577SocRazaoSocial ;
        /// <summary>
        /// The result collection; execute replaces it on every call and hands it back through the
        /// out parameter.
        /// </summary>
        private GXBaseCollection<SdtSDTDadosPELNORA173_Item> AV8SDTDadosPELNORA173 ;
        private GXBaseCollection<SdtSDTDadosPELNORA173_Item> aP0_SDTDadosPELNORA173 ;
        /// <summary>
        /// Item being built for the current branch.
        /// </summary>
        private SdtSDTDadosPELNORA173_Item AV9Item ;

        /// <summary>
        /// Standalone entry: it creates its own context and loads the data stores, and IsMain set
        /// to true makes cleanup close the connections at the end.
        /// </summary>
        public pnuc676( )
        {
            context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
            dsDefault = this.context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
         }

         /// <summary>
         /// Nested entry: it runs on the caller's context and connections, so cleanup leaves those
         /// connections open.
         /// </summary>
         public pnuc676( IGxContext context )
         {
            this.context = context;
            IsMain = false ;
            dsDefault = context.GetDataStore("Default");
         }

         /// <summary>
         /// Order matters: the collection is created before initialize and ExecutePrivate fill it,
         /// and only then is it assigned to the out parameter, so every call returns a new list.
         /// </summary>
         public void execute( out GXBaseCollection<SdtSDTDadosPELNORA173_Item> aP0_SDTDadosPELNORA173 )
         {
            this.AV8SDTDadosPELNORA173 = new GXBaseCollection<SdtSDTDadosPELNORA173_Item>( context, "Item", "");
            initialize();
            ExecutePrivate();
            aP0_SDTDadosPELNORA173=this.AV8SDTDadosPELNORA173;
         }

         /// <summary>
         /// Runs execute and returns the same collection that execute produced.
         /// </summary>
         public GXBaseCollection<SdtSDTDadosPELNORA173_Item> executeUdp( )
         {
            execute(out aP0_SDTDadosPELNORA173);
            return AV8SDTDadosPELNORA173 ;
         }

         protected override void ExecutePrivate( )
         {
            /* Using cursor P01F02 */
            pr_default.execute(0);
            // The loop ends when the cursor reports status 101 after its last row; with no branch
            // rows the collection stays empty.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the fetched branch out of the one-slot buffers, because the readNext at
               // the end of the pass overwrites them.
               A2138LicEmpInhCodDGI = P01F02_A2138LicEmpInhCodDGI[0];
               A2137LicEmpInhRUT = P01F02_A2137LicEmpInhRUT[0];
               A2139LicEmpInhEmpCodigo = P01F02_A2139LicEmpInhEmpCodigo[0];
               A2140LicEmpInhNombreSucursal = P01F02_A2140LicEmpInhNombreSucursal[0];
               A2141LicEmpInhChaveSocio = P01F02_A2141LicEmpInhChaveSocio[0];
               A2145LicEmpInhCasaPrincipal = P01F02_A2145LicEmpInhCasaPrincipal[0];
               A2142LicEmpInhFechaActivacion = P01F02_A2142LicEmpInhFechaActivacion[0];
               A2143LicEmpInhFechaInactivacion = P01F02_A2143LicEmpInhFechaInactivacion[0];
               // A new item for each branch keeps a branch with no partner row from carrying the
               // partner fields of the previous branch.
               AV9Item = new SdtSDTDadosPELNORA173_Item(context);
               AV9Item.gxTpr_Licempinhrut = A2137LicEmpInhRUT;
               AV9Item.gxTpr_Licempinhcoddgi = A2138LicEmpInhCodDGI;
               AV9Item.gxTpr_Licempinhempcodigo = A2139LicEmpInhEmpCodigo;
               AV9Item.gxTpr_Licempinhnombresucursal = A2140LicEmpInhNombreSucursal;
               AV9Item.gxTpr_Licempinhchavesocio = A2141LicEmpInhChaveSocio;
               AV9Item.gxTpr_Licempinhcasaprincipal = A2145LicEmpInhCasaPrincipal;
               AV9Item.gxTpr_Licempinhfechaactivacion = A2142LicEmpInhFechaActivacion;
               AV9Item.gxTpr_Licempinhfechainactivacion = A2143LicEmpInhFechaInactivacion;
               /* Using cursor P01F03 */
               pr_default.execute(1, new Object[] {A2141LicEmpInhChaveSocio});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1575SocClaveSocio = P01F03_A1575SocClaveSocio[0];
                  A1574SocSequencial = P01F03_A1574SocSequencial[0];
                  A1577SocRazaoSocial = P01F03_A1577SocRazaoSocial[0];
                  // Set only when a partner row exists for the key.
                  AV9Item.gxTpr_Sociosequencial = A1574SocSequencial;
                  AV9Item.gxTpr_Socionome = A1577SocRazaoSocial;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Closes the partner cursor so the next branch can run it again with its own key.
               pr_default.close(1);
               // The item is added only after the partner lookup, so it holds both the branch and
               // its partner.
               AV8SDTDadosPELNORA173.Add(AV9Item, 0);
               pr_default.readNext(0);
            }
            // Closes the branch cursor once all rows have been read, before cleanup ends the run.
            pr_default.close(0);
            cleanup();
         }

         /// <summary>
         /// Closes cursors first, then the connections for a standalone run only, then calls
         /// ExitApp.
         /// </summary>
         public override void cleanup( )
         {
            CloseCursors();
            if ( IsMain )
            {
               this.context.CloseConnections();
            }
            ExitApp();
         }

         /// <summary>
         /// Runs on every execute call: it resets the fields and builds the provider.
         /// </summary>
         public override void initialize( )
         {
            P01F02_A2138LicEmpInhCodDGI = new short[1] ;
            P01F02_A2137LicEmpInhRUT = new String[] {""} ;
            P01F02_A2139LicEmpInhEmpCodigo = new long[1] ;
            P01F02_A2140LicEmpInhNombreSucursal = new String[] {""} ;
            P01F02_A2141LicEmpInhChaveSocio = new String[] {""} ;
            P01F02_A2145LicEmpInhCasaPrincipal = new String[] {""} ;
            P01F02_A2142LicEmpInhFechaActivacion = new DateTime[] {DateTime.MinValue} ;
            P01F02_A2143LicEmpInhFechaInactivacion = new DateTime[] {DateTime.MinValue} ;
            P01F02_n2143LicEmpInhFechaInactivacion = new bool[] {false} ;
            P01F03_A1575SocClaveSocio = new String[] {""} ;
            P01F03_A1574SocSequencial = new long[1] ;
            P01F03_A1577SocRazaoSocial = new String[] {""} ;
            A2137LicEmpInhRUT = "";
            A2140LicEmpInhNombreSucursal = "";
            A2141LicEmpInhChaveSocio = "";
            A2145LicEmpInhCasaPrincipal = "";
            A1575SocClaveSocio = "";
            A1577SocRazaoSocial = "";
            A2142LicEmpInhFechaActivacion = DateTime.MinValue;
            A2143LicEmpInhFechaInactivacion = DateTime.MinValue;
            AV9Item = new SdtSDTDadosPELNORA173_Item(context);
            // The first buffer list belongs to cursor 0 (P01F02) and the second to cursor 1
            // (P01F03); within each list, position n is buf[n] in getResults, so the two orders
            // must stay the same.
            pr_default = new DataStoreProvider(context, new pnuc676__default(),
               new Object[][] {
                  new Object[] {
                  P01F02_A2138LicEmpInhCodDGI, P01F02_A2137LicEmpInhRUT, P01F02_A2139LicEmpInhEmpCodigo, P01F02_A2140LicEmpInhNombreSucursal, P01F02_A2141LicEmpInhChaveSocio, P01F02_A2145LicEmpInhCasaPrincipal, P01F02_A2142LicEmpInhFechaActivacion, P01F02_A2143LicEmpInhFechaInactivacion, P01F02_n2143LicEmpInhFechaInactivacion
                  }
                  , new Object[] {
                  P01F03_A1575SocClaveSocio, P01F03_A1574SocSequencial, P01F03_A1577SocRazaoSocial
                  }
               }
            );
         }

   }

   /// <summary>
   /// pnuc676's statements: every in-house branch (P01F02) and the partner of a key (P01F03).
   /// </summary>
   public class pnuc676__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is shared by all instances and built once, the first time getCursors runs.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Index 0 is the branch statement and index 1 the partner statement, the numbers
      /// ExecutePrivate passes to execute and getStatus.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The branch statement takes no parameters.
            Object[] prmP01F02;
            prmP01F02 = new Object[] {
            };
            Object[] prmP01F03;
            // A single varchar parameter of up to 40 characters, filled from the branch's partner
            // key.
            prmP01F03 = new Object[] {
            new ParDef("@LicEmpInhChaveSocio", GXType.VarChar, 40, 0)
            };
            def= new CursorDef[] {
                new CursorDef("P01F02", "SELECT [LicEmpInhCodDGI], [LicEmpInhRUT], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhChaveSocio], [LicEmpInhCasaPrincipal], [LicEmpInhFechaActivacion], [LicEmpInhFechaInactivacion] FROM [TINH003] WITH (NOLOCK) ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01F02,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01F03", "SELECT TOP 1 [SocClaveSocio], [SocSequencial], [SocRazaoSocial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @LicEmpInhChaveSocio ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01F03,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position in SELECT order, with the RUT read as a
               // fixed 12-character string and wasNull recording a NULL inactivation date.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 12);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((String[]) buf[3])[0] = rslt.getVarchar(4);
                  ((String[]) buf[4])[0] = rslt.getVarchar(5);
                  ((String[]) buf[5])[0] = rslt.getVarchar(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  break;
               // Partner row: key, sequence and business name, in SELECT order.
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  break;
         }
      }

   }

}
