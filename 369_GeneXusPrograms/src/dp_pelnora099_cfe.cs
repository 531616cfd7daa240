/*
 * Reads the TCFE001 rows whose CFEStatus equals a given status and whose CFEEnvIntentos is at
 * least a given count, and returns one collection item per row holding its EmpCodigo, CFEtipo,
 * CFESerie and CFENumero. The procedure class stores the two inputs and creates an empty result
 * collection. It then calls initialize to link single-slot receive buffers to a data store
 * provider, and ExecutePrivate walks the cursor and fills the collection. The helper class
 * supplies that cursor's SQL and parameters, and copies each fetched column into the matching
 * buffer slot.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class dp_pelnora099_cfe : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// that cleanup also closes the connections.
      /// </summary>
      public dp_pelnora099_cfe( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain is false
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public dp_pelnora099_cfe( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates pr_default and the buffers
      /// the loop reads. The collection is created first, so a query with no matches still returns
      /// an empty, non-null collection.
      /// </summary>
      public void execute( short aP0_StatusCFE ,
                           long aP1_tentativas ,
                           out GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem> aP2_Gxm2rootcol )
      {
         this.AV6StatusCFE = aP0_StatusCFE;
         this.AV5tentativas = aP1_tentativas;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem>(context, "SDTCountCFEItem", "");
         initialize();
         ExecutePrivate();
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Same work as execute, but the collection is returned instead of passed out through a
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem> executeUdp( short aP0_StatusCFE ,
                                                                          long aP1_tentativas )
      {
         this.execute(aP0_StatusCFE, aP1_tentativas, out aP2_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Stores the inputs and a fresh collection like execute does, but hands the run to
      /// SubmitImpl instead of calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( short aP0_StatusCFE ,
                                 long aP1_tentativas ,
                                 out GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem> aP2_Gxm2rootcol )
      {
         this.AV6StatusCFE = aP0_StatusCFE;
         this.AV5tentativas = aP1_tentativas;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem>(context, "SDTCountCFEItem", "");
         SubmitImpl();
         aP2_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P000S2 */
         pr_default.execute(0, new Object[] {AV5tentativas, AV6StatusCFE});
         // Status 101 marks the end of the rows. When nothing matches, the loop body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A29CFEStatus = P000S2_A29CFEStatus[0];
            A1327CFEEnvIntentos = P000S2_A1327CFEEnvIntentos[0];
            // True when CFEEnvIntentos was NULL in the fetched row, as set by getResults.
            n1327CFEEnvIntentos = P000S2_n1327CFEEnvIntentos[0];
            A1EmpCodigo = P000S2_A1EmpCodigo[0];
            A26CFEtipo = P000S2_A26CFEtipo[0];
            A27CFESerie = P000S2_A27CFESerie[0];
            A28CFENumero = P000S2_A28CFENumero[0];
            // Each row gets a new item, and only the four key columns are put on it. Status and
            // attempt count are read but are not copied into the item.
            Gxm1sdtcountcfe = new SdtSDTCountCFE_SDTCountCFEItem(context);
            Gxm2rootcol.Add(Gxm1sdtcountcfe, 0);
            Gxm1sdtcountcfe.gxTpr_Empcodigo = A1EmpCodigo;
            Gxm1sdtcountcfe.gxTpr_Cfetipo = A26CFEtipo;
            Gxm1sdtcountcfe.gxTpr_Cfeserie = A27CFESerie;
            Gxm1sdtcountcfe.gxTpr_Cfenumero = A28CFENumero;
            // readNext overwrites the same one-slot buffers, so each row's values must be taken
            // out before this call.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Closes the cursor and, for a standalone run, the connections, then exits.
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
         // Every buffer has one element, because the cursor delivers one row at a time into index
         // 0.
         P000S2_A29CFEStatus = new short[1] ;
         P000S2_A1327CFEEnvIntentos = new long[1] ;
         P000S2_n1327CFEEnvIntentos = new bool[] {false} ;
         P000S2_A1EmpCodigo = new long[1] ;
         P000S2_A26CFEtipo = new short[1] ;
         P000S2_A27CFESerie = new string[] {""} ;
         P000S2_A28CFENumero = new int[1] ;
         A27CFESerie = "";
         Gxm1sdtcountcfe = new SdtSDTCountCFE_SDTCountCFEItem(context);
         // The buffer order here fixes the buf indexes used in getResults: status 0, attempts 1,
         // null flag 2, company 3, type 4, series 5, number 6.
         pr_default = new DataStoreProvider(context, new dp_pelnora099_cfe__default(),
            new Object[][] {
                new Object[] {
               P000S2_A29CFEStatus, P000S2_A1327CFEEnvIntentos, P000S2_n1327CFEEnvIntentos, P000S2_A1EmpCodigo, P000S2_A26CFEtipo, P000S2_A27CFESerie, P000S2_A28CFENumero
               }
            }
         );
      }

      private short AV6StatusCFE ;
      private short A29CFEStatus ;
      private short A26CFEtipo ;
      private int A28CFENumero ;
      private long AV5tentativas ;
      private long A1327CFEEnvIntentos ;
      private long A1EmpCodigo ;
      private bool n1327CFEEnvIntentos ;
      private String A27CFESerie ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem> Gxm2rootcol ;
      private IDataStoreProvider pr_default ;
      private short[] P000S2_A29CFEStatus ;
      private long[] P000S2_A1327CFEEnvIntentos ;
      private bool[] P000S2_n1327CFEEnvIntentos ;
      private long[] P000S2_A1EmpCodigo ;
      private short[] P000S2_A26CFEtipo ;
      private String[] P000S2_A27CFESerie ;
      private int[] P000S2_A28CFENumero ;
      private SdtSDTCountCFE_SDTCountCFEItem Gxm1sdtcountcfe ;
      private GXBaseCollection<SdtSDTCountCFE_SDTCountCFEItem> aP2_Gxm2rootcol ;
   }

   public class dp_pelnora099_cfe__default : DataStoreHelperBase, IDataStoreHelper
   {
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
         // def is static, so the definitions are built on the first getCursors call and then
         // shared by every instance.
         if ( def == null )
         {
            Object[] prmP000S2;
            // Parameter order must match the argument array passed in ExecutePrivate: attempt
            // count first, then status.
            prmP000S2 = new Object[] {
            new ParDef("@AV5tentativas",GXType.Decimal,10,0) ,
            new ParDef("@AV6StatusCFE",GXType.Int16,2,0)
            } ;
            // NOLOCK lets SQL Server read uncommitted rows, so results may include changes that
            // are later rolled back.
            def= new CursorDef[] {
                new CursorDef("P000S2", "SELECT [CFEStatus], [CFEEnvIntentos], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEnvIntentos] >= @AV5tentativas) AND ([CFEStatus] = @AV6StatusCFE) ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000S2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Result columns are 1-based. wasNull(2) tests the CFEEnvIntentos column just read,
               // so a NULL there gives buf[1][0] = 0 and buf[2][0] = true.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((String[]) buf[5])[0] = rslt.getVarchar(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  return;
         }
      }

   }

}
