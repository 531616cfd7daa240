/*
 * Looks up one e-mail address in the BlackList table and reports whether it is there and, if so,
 * its BlkTipo value. The execute entry points copy the address into fields, initialize builds the
 * cursor buffers and the data-store provider, and ExecutePrivate runs the query, reads the first
 * matching row and then cleans up. Any exception is caught and returned as text instead of being
 * thrown. The helper class holds the SQL and copies each row's columns into the buffer arrays that
 * the procedure reads.
 */
using GeneXus;
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Search;
using System.Security.Claims;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails {
   public class checaremail : GXProcedure
   {
      /// <summary>
      /// This constructor creates and owns its own context, so IsMain is true and cleanup closes
      /// that context's connections.
      /// </summary>
      public checaremail( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// This constructor shares the caller's context; with IsMain false, cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public checaremail( IGxContext context )
      {
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The outputs are reset first, and initialize must run before ExecutePrivate because it
      /// creates pr_default and the arrays the cursor fills.
      /// </summary>
      public void execute( string aP0_BlkEmail ,
                           out bool aP1_isExiste ,
                           out short aP2_BlkTipo ,
                           out string aP3_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV11isExiste = false ;
         this.AV8BlkTipo = 0 ;
         this.AV9Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_isExiste=this.AV11isExiste;
         aP2_BlkTipo=this.AV8BlkTipo;
         aP3_Exception=this.AV9Exception;
      }

      /// <summary>
      /// The exception text becomes the return value; it is empty when the lookup succeeded.
      /// </summary>
      public string executeUdp( string aP0_BlkEmail ,
                                out bool aP1_isExiste ,
                                out short aP2_BlkTipo )
      {
         execute(aP0_BlkEmail, out aP1_isExiste, out aP2_BlkTipo, out aP3_Exception);
         return AV9Exception ;
      }

      /// <summary>
      /// SubmitImpl is used here instead of calling initialize and ExecutePrivate directly; the
      /// outputs are still read back from the fields afterwards.
      /// </summary>
      public void executeSubmit( string aP0_BlkEmail ,
                                 out bool aP1_isExiste ,
                                 out short aP2_BlkTipo ,
                                 out string aP3_Exception )
      {
         this.AV10BlkEmail = aP0_BlkEmail;
         this.AV11isExiste = false ;
         this.AV8BlkTipo = 0 ;
         this.AV9Exception = "" ;
         SubmitImpl();
         aP1_isExiste=this.AV11isExiste;
         aP2_BlkTipo=this.AV8BlkTipo;
         aP3_Exception=this.AV9Exception;
      }

      protected override void ExecutePrivate( )
      {
         AV9Exception = "";
         try
         {
         // This flag stays 0 unless the loop body runs at least once, so it tells whether any row
         // matched.
         AV12GXLvl5 = 0;
         /* Using cursor P01CH2 */
         pr_default.execute(0, new Object[] {AV10BlkEmail});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2068BlkEmail = P01CH2_A2068BlkEmail[0];
            A2069BlkTipo = P01CH2_A2069BlkTipo[0];
            n2069BlkTipo = P01CH2_n2069BlkTipo[0];
            AV12GXLvl5 = 1;
            AV11isExiste = true ;
            AV8BlkTipo = A2069BlkTipo;
            // The loop exits after the first row, so at most one matching row is read.
            if (true) break;
         }
         pr_default.close(0);
         // When no row matched, the result is explicitly "not found" with type 0.
         if ( AV12GXLvl5 == 0 )
         {
            AV11isExiste = false ;
            AV8BlkTipo = 0 ;
         }
         }
         catch ( Exception e )
         {
            // The error is returned as text; outputs keep whatever values they had reached before
            // the failure.
            AV9Exception = e.ToString();
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that built its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Exception = "";
         P01CH2_A2068BlkEmail = new string[] {""} ;
         P01CH2_A2069BlkTipo = new short[1] ;
         P01CH2_n2069BlkTipo = new bool[] {false} ;
         A2068BlkEmail = "";
         // The three arrays are the buffers that getResults writes into at index 0; the procedure
         // reads them after each fetch.
         pr_default = new DataStoreProvider(context, new checaremail__default(),
            new Object[][] {
                new Object[] {
               P01CH2_A2068BlkEmail, P01CH2_A2069BlkTipo, P01CH2_n2069BlkTipo
               }
            }
         );
      }

      private short AV8BlkTipo ;
      private short AV12GXLvl5 ;
      private short A2069BlkTipo ;
      private bool AV11isExiste ;
      private bool n2069BlkTipo ;
      private string AV9Exception ;
      private string AV10BlkEmail ;
      private string A2068BlkEmail ;
      private IDataStoreProvider pr_default ;
      private GeneXus.Data.IGxDataStore dsDashboards;
      private GeneXus.Data.IGxDataStore dsLogs;
      private GeneXus.Data.IGxDataStore dsDefault;
      private string[] P01CH2_A2068BlkEmail ;
      private short[] P01CH2_A2069BlkTipo ;
      private bool[] P01CH2_n2069BlkTipo ;
      private bool aP1_isExiste ;
      private short aP2_BlkTipo ;
      private string aP3_Exception ;
   }

   public class checaremail__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are static, so they are shared by every instance and built only on the
      /// first call, while def is still null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01CH2;
            prmP01CH2 = new Object[] {
            new ParDef("@AV10BlkEmail",GXType.NVarChar,100,0)
            };
            // This query returns BlkEmail and BlkTipo only for rows whose BlkEmail equals the
            // 100-character NVarChar parameter exactly.
            def= new CursorDef[] {
                new CursorDef("P01CH2", "SELECT [BlkEmail], [BlkTipo] FROM [BlackList] WITH (NOLOCK) WHERE [BlkEmail] = @AV10BlkEmail ORDER BY [BlkEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CH2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to the e-mail buffer and column 2 to the type buffer, and the null
               // flag for column 2 is recorded alongside it.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
      }
   }

}
