/*
 * Looks up the company tax ID, document type, series and number of the TCFE001 row that matches a
 * company code and a request GUID. execute stores the inputs and clears the outputs. initialize
 * then builds the data store provider over the pcfe137__default cursor helper, and executePrivate
 * runs the query and copies each row's columns into the output fields. The outputs come back from
 * those fields, so when nothing matches, or either input is empty or zero, the caller gets empty
 * strings and zeros. initialize must run before executePrivate because it creates pr_default and
 * the row buffers.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Data;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
   public class pcfe137 : GXProcedure
   {
      public pcfe137( )
      {
         // The standalone constructor makes its own context and loads the data stores itself, and
         // IsMain = true lets cleanup close those connections at the end.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pcfe137( IGxContext context )
      {
         // Shares the caller's context; IsMain stays false so cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpCodigo ,
                           Guid aP1_ReqGUID ,
                           out string aP2_CFEEmpRuc ,
                           out short aP3_CFETipo ,
                           out string aP4_CFESerie ,
                           out int aP5_CFENumero )
      {
         // The outputs are reset first so that a run with no matching row, or one that skips the
         // query, returns "" and 0 rather than stale values.
         AV10EmpCodigo = aP0_EmpCodigo;
         AV8ReqGUID = aP1_ReqGUID;
         AV14CFEEmpRuc = "" ;
         AV11CFETipo = 0 ;
         AV12CFESerie = "" ;
         AV13CFENumero = 0 ;
         initialize();
         executePrivate();
         aP2_CFEEmpRuc=this.AV14CFEEmpRuc;
         aP3_CFETipo=this.AV11CFETipo;
         aP4_CFESerie=this.AV12CFESerie;
         aP5_CFENumero=this.AV13CFENumero;
      }

      public int executeUdp( long aP0_EmpCodigo ,
                             Guid aP1_ReqGUID ,
                             out string aP2_CFEEmpRuc ,
                             out short aP3_CFETipo ,
                             out string aP4_CFESerie )
      {
         // The document number is returned as the function result instead of a fifth out
         // parameter; the other three values still come back through out.
         execute(aP0_EmpCodigo, aP1_ReqGUID, out aP2_CFEEmpRuc, out aP3_CFETipo, out aP4_CFESerie, out aP5_CFENumero);
         return AV13CFENumero ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 Guid aP1_ReqGUID ,
                                 out string aP2_CFEEmpRuc ,
                                 out short aP3_CFETipo ,
                                 out string aP4_CFESerie ,
                                 out int aP5_CFENumero )
      {
         pcfe137 objpcfe137;
         objpcfe137 = new pcfe137();
         objpcfe137.AV10EmpCodigo = aP0_EmpCodigo;
         objpcfe137.AV8ReqGUID = aP1_ReqGUID;
         objpcfe137.AV14CFEEmpRuc = "" ;
         objpcfe137.AV11CFETipo = 0 ;
         objpcfe137.AV12CFESerie = "" ;
         objpcfe137.AV13CFENumero = 0 ;
         // The new instance copies its submit configuration from this instance's context before it
         // is initialized.
         objpcfe137.context.SetSubmitInitialConfig(context);
         objpcfe137.initialize();
         // The query runs on a thread-pool thread against the new instance, and
         // executePrivateCatch logs any exception before rethrowing it.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe137);
         aP2_CFEEmpRuc=this.AV14CFEEmpRuc;
         aP3_CFETipo=this.AV11CFETipo;
         aP4_CFESerie=this.AV12CFESerie;
         aP5_CFENumero=this.AV13CFENumero;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe137)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -",e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The query runs only when both keys are set: for example, EmpCodigo 0 or an empty GUID
         // skips straight to cleanup.
         if ( ( Guid.Empty != AV8ReqGUID ) && ( 0 != AV10EmpCodigo ) )
         {
            /* Using cursor P00P42 */
            pr_default.execute(0, new Object[] {AV10EmpCodigo, AV8ReqGUID});
            // The loop keeps reading until the cursor reports status 101, which it does after the
            // last row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each execute or readNext makes getResults write the current row into element 0 of
               // these one-slot buffers.
               A1545CFEReqGUIDEnvio = P00P42_A1545CFEReqGUIDEnvio[0];
               n1545CFEReqGUIDEnvio = P00P42_n1545CFEReqGUIDEnvio[0];
               A1EmpCodigo = P00P42_A1EmpCodigo[0];
               A446CFEEmpRuc = P00P42_A446CFEEmpRuc[0];
               A26CFEtipo = P00P42_A26CFEtipo[0];
               A27CFESerie = P00P42_A27CFESerie[0];
               A28CFENumero = P00P42_A28CFENumero[0];
               // Every row overwrites the outputs, so if several rows match, the last one read in
               // EmpCodigo order is what the caller receives.
               AV14CFEEmpRuc = A446CFEEmpRuc;
               AV11CFETipo = A26CFEtipo;
               AV12CFESerie = A27CFESerie;
               AV13CFENumero = A28CFENumero;
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         // Cleanup runs whether or not the query ran.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "" ;
         // Each array holds one row; their order here must match the buf indexes that getResults
         // fills for cursor 0.
         P00P42_A1545CFEReqGUIDEnvio = new Guid[] {Guid.Empty} ;
         P00P42_n1545CFEReqGUIDEnvio = new bool[] {false} ;
         P00P42_A1EmpCodigo = new long[1] ;
         P00P42_A446CFEEmpRuc = new string[] {""} ;
         P00P42_A26CFEtipo = new short[1] ;
         P00P42_A27CFESerie = new string[] {""} ;
         P00P42_A28CFENumero = new int[1] ;
         A1545CFEReqGUIDEnvio = Guid.Empty;
         A446CFEEmpRuc = "" ;
         A27CFESerie = "" ;
         // The outer array lists the buffer sets by cursor index, so cursor 0 (P00P42) receives
         // these seven buffers.
         pr_default = new DataStoreProvider(context, new pcfe137__default(),
            new Object[][] {
                new Object[] {
               P00P42_A1545CFEReqGUIDEnvio, P00P42_n1545CFEReqGUIDEnvio, P00P42_A1EmpCodigo, P00P42_A446CFEEmpRuc, P00P42_A26CFEtipo, P00P42_A27CFESerie, P00P42_A28CFENumero
               }
            }
         );
         // The context error code is reset before the query runs.
         context.Gx_err = 0;
      }

      private short A26CFEtipo ;
      private short AV11CFETipo ;
      private int AV13CFENumero ;
      private int A28CFENumero ;
      private long AV10EmpCodigo ;
      private long A1EmpCodigo ;
      private string scmdbuf ;
      private string A446CFEEmpRuc ;
      private string AV14CFEEmpRuc ;
      private bool n1545CFEReqGUIDEnvio ;
      private string A27CFESerie ;
      private string AV12CFESerie ;
      private Guid AV8ReqGUID ;
      private Guid A1545CFEReqGUIDEnvio ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private Guid [] P00P42_A1545CFEReqGUIDEnvio ;
      private bool [] P00P42_n1545CFEReqGUIDEnvio ;
      private long [] P00P42_A1EmpCodigo ;
      private string [] P00P42_A446CFEEmpRuc ;
      private short [] P00P42_A26CFEtipo ;
      private string [] P00P42_A27CFESerie ;
      private int [] P00P42_A28CFENumero ;
      private string aP2_CFEEmpRuc ;
      private short aP3_CFETipo ;
      private string aP4_CFESerie ;
      private int aP5_CFENumero ;
   }

   public class pcfe137__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// def is static, so the cursor definitions are built once and shared by every instance of
      /// this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00P42;
            // The parameters are listed in the same order as positions 1 and 2 in setParameters:
            // company code, then request GUID.
            prmP00P42 = new Object[] {
            new Object[] {"@AV10EmpCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV8ReqGUID",SqlDbType.UniqueIdentifier,4,0}
            };
            // WITH (NOLOCK) makes SQL Server read without shared locks, so the lookup does not
            // wait on writers.
            def= new CursorDef[] {
                new CursorDef("P00P42", "SELECT [CFEReqGUIDEnvio], [EmpCodigo], [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero] FROM [TCFE001] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV10EmpCodigo) AND ([CFEReqGUIDEnvio] = @AV8ReqGUID) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P42,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The casts match the object array that executePrivate passes: a long company
                  // code, then a Guid.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (Guid)parms[1]);
                  return;
         }
      }

   }

}
